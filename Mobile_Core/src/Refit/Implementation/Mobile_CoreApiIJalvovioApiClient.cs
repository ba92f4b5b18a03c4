/*
 * Implements IJalvovioApiClient by handing every call to Refit's request builder instead of
 * building HTTP requests by hand. Each method packs its parameters into an object array in
 * declaration order. It then asks the builder for a request function by method name plus a static
 * Type array that spells out the parameter signature. It calls that function with the shared
 * HttpClient, casts the returned object to the task type the interface declares, and awaits it
 * with ConfigureAwait(false). Every interface member appears twice, once as a public method and
 * once as an explicit interface implementation, each with its own signature array. The only
 * instance state is the HttpClient and the builder, both fixed in the constructor and read by
 * every call.
 */
namespace Refit.Implementation
{
    using System.Text.Json;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System;
    using global::Refit;

    partial class GeneratedMobile_Core
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Mobile_CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class Mobile_CoreApiIJalvovioApiClient : Mobile_Core.Api.IJalvovioApiClient
        {
            /// <summary>
            /// The HttpClient passed to every request function, so its base address, default
            /// headers and message handlers shape every request this instance sends. It is get-only
            /// and set once in the constructor, so all calls on one instance share the same
            /// connection settings and the same handler pipeline.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Refit builder that maps a method name and parameter-type signature to a function
            /// taking the HttpClient and the argument array and returning the in-flight task as
            /// object. Every method here goes through it; nothing in this class formats URLs,
            /// headers or bodies itself.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public Mobile_CoreApiIJalvovioApiClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored exactly as given; the constructor does not check it, so whatever client
                // is passed here is what every later request uses.
                Client = client;
                // Nothing checks for null here; a null builder surfaces as a
                // NullReferenceException on the first method call, when
                // BuildRestResultFuncForMethod is invoked on it.
                this.requestBuilder = requestBuilder;
            }



            /// <summary>
            /// Signature used to look up RequestOtpAsync on the interface. Being static readonly,
            /// one array serves every instance; readonly protects only the reference, so writing
            /// into an element would change the lookup for all clients. Order and types must match
            /// the interface method's parameters exactly.
            /// </summary>
            static readonly Type[] ______typeParameters = new global::System.Type[]{
                                                                                       typeof(global::Mobile_Core.Models.RequestOtpDto)
                                                                                   };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> PingAsync()
            {
                // No parameters, so the array is empty; the builder expects one slot per interface
                // parameter, and for this method that count is zero.
                var ______arguments = new object[] {  };

                // Type.EmptyTypes is the signature of a parameterless method, so the lookup
                // resolves to the PingAsync that takes no arguments.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PingAsync", global::System.Type.EmptyTypes);

                // The function returns object, so the cast must name exactly the task type the
                // builder creates for the declared return type, or an InvalidCastException is
                // thrown here. With ApiResponse, an unsuccessful status code comes back inside the
                // response instead of as an exception, while transport failures from HttpClient
                // still propagate. ConfigureAwait(false) means the code after the await may run on
                // any thread, so UI callers must marshal back themselves.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<object>> RequestOtpAsync(global::Mobile_Core.Models.RequestOtpDto request)
            {
                // The request DTO goes into slot 0, matching typeof(RequestOtpDto) in the
                // signature; the builder maps it according to the interface method's attributes. A
                // null request is stored as a null element and is not rejected here.
                var ______arguments = new object[] { request };

                // The name and one-type signature together select the method; if the interface
                // gains a second RequestOtpAsync overload, the signature is what keeps this lookup
                // unambiguous.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RequestOtpAsync", ______typeParameters);

                // ApiResponse<object> carries the status and headers; the body, if any, is read as
                // untyped content, so callers of this method mainly rely on the status.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// One-element signature for VerifyOtpAsync; it must list VerifyOtpDto, the declared
            /// parameter type, or the builder finds no matching method.
            /// </summary>
            static readonly Type[] ______typeParameters0 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.VerifyOtpDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.LoginResponseDto>> VerifyOtpAsync(global::Mobile_Core.Models.VerifyOtpDto request)
            {
                // Slot 0 carries the VerifyOtpDto; index positions here line up one-to-one with
                // the entries of ______typeParameters0.
                var ______arguments = new object[] { request };

                // Uses ______typeParameters0, the array declared just above; pairing this method
                // with a different array would resolve to a different method or fail.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtpAsync", ______typeParameters0);

                // On success the body is deserialized into LoginResponseDto inside the
                // ApiResponse; check the status on the response before reading its content, since
                // a failed call does not throw.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.LoginResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for StoreLoginAsync: a single StoreLoginDto.
            /// </summary>
            static readonly Type[] ______typeParameters1 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.StoreLoginDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreLoginResponseDto>> StoreLoginAsync(global::Mobile_Core.Models.StoreLoginDto request)
            {
                // Single argument array; the DTO is passed by reference, so changes a caller makes
                // to it before the request is serialized would be seen.
                var ______arguments = new object[] { request };

                // Resolves StoreLoginAsync by name plus ______typeParameters1.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("StoreLoginAsync", ______typeParameters1);

                // Produces an ApiResponse typed to StoreLoginResponseDto; the cast type has to
                // match the interface's declared return exactly, including the generic argument.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreLoginResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for ChangeStorePasswordAsync; its parameter type is ChangePasswordDto, not
            /// a store-specific type, and the array must say so.
            /// </summary>
            static readonly Type[] ______typeParameters2 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.ChangePasswordDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ChangePasswordResponseDto>> ChangeStorePasswordAsync(global::Mobile_Core.Models.ChangePasswordDto request)
            {
                // The ChangePasswordDto travels as slot 0 of the argument array.
                var ______arguments = new object[] { request };

                // Name and signature must both agree with the interface member
                // ChangeStorePasswordAsync(ChangePasswordDto).
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ChangeStorePasswordAsync", ______typeParameters2);

                // Awaits the typed ApiResponse; a non-success status is readable on the result
                // rather than thrown.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ChangePasswordResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for RefreshTokenAsync: one RefreshTokenDto.
            /// </summary>
            static readonly Type[] ______typeParameters3 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.RefreshTokenDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.RefreshTokenResponseDto>> RefreshTokenAsync(global::Mobile_Core.Models.RefreshTokenDto request)
            {
                // The refresh DTO is the only argument, at index 0.
                var ______arguments = new object[] { request };

                // Lookup by name and ______typeParameters3.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RefreshTokenAsync", ______typeParameters3);

                // Resolves to ApiResponse<RefreshTokenResponseDto>; the status must be checked
                // before using the content, since failures come back as a value.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.RefreshTokenResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for LogoutAsync: one LogoutDto.
            /// </summary>
            static readonly Type[] ______typeParameters4 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.LogoutDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> LogoutAsync(global::Mobile_Core.Models.LogoutDto request)
            {
                // Packs the LogoutDto at index 0.
                var ______arguments = new object[] { request };

                // LogoutAsync and LogoutAllAsync are distinct names, so the lookup never confuses
                // them; the signature still has to match this one's single LogoutDto parameter.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("LogoutAsync", ______typeParameters4);

                // The untyped ApiResponse<object> is awaited and returned as is.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<object>> LogoutAllAsync()
            {
                // LogoutAllAsync takes no parameters, so the argument array is empty.
                var ______arguments = new object[] {  };

                // Type.EmptyTypes pairs with the empty argument array; the two must always agree
                // in length.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("LogoutAllAsync", global::System.Type.EmptyTypes);

                // Awaited without inspection; any status handling is the caller's job.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for RegisterStoreAsync: one StoreRegisterDto.
            /// </summary>
            static readonly Type[] ______typeParameters5 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.StoreRegisterDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>> RegisterStoreAsync(global::Mobile_Core.Models.StoreRegisterDto request)
            {
                // The registration DTO is passed unmodified at index 0.
                var ______arguments = new object[] { request };

                // Picks RegisterStoreAsync through ______typeParameters5.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RegisterStoreAsync", ______typeParameters5);

                // Typed to StoreRegisterResponseDto; an error status still yields an ApiResponse
                // rather than an exception.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for VerifyStorePhoneAsync: one VerifyStorePhoneDto.
            /// </summary>
            static readonly Type[] ______typeParameters6 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.VerifyStorePhoneDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>> VerifyStorePhoneAsync(global::Mobile_Core.Models.VerifyStorePhoneDto request)
            {
                // Slot 0 holds the VerifyStorePhoneDto.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters6.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("VerifyStorePhoneAsync", ______typeParameters6);

                // Returns ApiResponse<VerifyStorePhoneResponseDto> once the request completes.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.SubscriptionPlanDto>>> GetSubscriptionPlansAsync()
            {
                // Parameterless, so there is nothing to pack.
                var ______arguments = new object[] {  };

                // Resolves GetSubscriptionPlansAsync with an empty signature.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPlansAsync", global::System.Type.EmptyTypes);

                // On success the body becomes a List<SubscriptionPlanDto>; an empty JSON array
                // gives an empty list, while a failed call leaves the status on the ApiResponse
                // for the caller to check.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.SubscriptionPlanDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.SubscriptionStatusDto>> GetMySubscriptionStatusAsync()
            {
                // No arguments for this call.
                var ______arguments = new object[] {  };

                // Empty signature for GetMySubscriptionStatusAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMySubscriptionStatusAsync", global::System.Type.EmptyTypes);

                // The ApiResponse is typed to SubscriptionStatusDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SubscriptionStatusDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.SubscriptionDto>> GetMySubscriptionDetailsAsync()
            {
                // No arguments for this call.
                var ______arguments = new object[] {  };

                // Empty signature for GetMySubscriptionDetailsAsync; it returns a SubscriptionDto,
                // not the status DTO of the previous method.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMySubscriptionDetailsAsync", global::System.Type.EmptyTypes);

                // Awaits ApiResponse<SubscriptionDto> on any thread.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SubscriptionDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for SubscribeToPlanAsync: one SubscribeRequestDto.
            /// </summary>
            static readonly Type[] ______typeParameters7 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.SubscribeRequestDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.SubscribeResponseDto>> SubscribeToPlanAsync(global::Mobile_Core.Models.SubscribeRequestDto request)
            {
                // The subscribe request is passed at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters7.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubscribeToPlanAsync", ______typeParameters7);

                // Typed to SubscribeResponseDto; failure is reported on the returned ApiResponse.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SubscribeResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for InitiatePaymentAsync: one InitiatePaymentDto.
            /// </summary>
            static readonly Type[] ______typeParameters8 = new global::System.Type[]{
                                                                                        typeof(global::Mobile_Core.Models.InitiatePaymentDto)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.PaymentResponseDto>> InitiatePaymentAsync(global::Mobile_Core.Models.InitiatePaymentDto request)
            {
                // Places the payment DTO at index 0.
                var ______arguments = new object[] { request };

                // Name plus ______typeParameters8 selects InitiatePaymentAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("InitiatePaymentAsync", ______typeParameters8);

                // Returns ApiResponse<PaymentResponseDto> once the request completes.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.PaymentResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> GetAllStoresAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetAllStoresAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllStoresAsync", global::System.Type.EmptyTypes);

                // Body deserialized as List<StoreDto> on success.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetStoreByIdAsync: a single int. Several other arrays in this class
            /// hold the same typeof(int), but each method keeps its own, so editing one never
            /// affects another method's lookup.
            /// </summary>
            static readonly Type[] ______typeParameters9 = new global::System.Type[]{
                                                                                        typeof(int)
                                                                                    };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> GetStoreByIdAsync(int id)
            {
                // The int is boxed into the object array; for example id 42 becomes a boxed Int32
                // 42 at index 0, matching typeof(int) in the signature.
                var ______arguments = new object[] { id };

                // Resolves GetStoreByIdAsync with ______typeParameters9.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreByIdAsync", ______typeParameters9);

                // Typed to ApiResponse<StoreDto>; a missing store shows up as a non-success status
                // on the result, not as an exception.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateStoreAsync: one StoreCreateDto.
            /// </summary>
            static readonly Type[] ______typeParameters10 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.StoreCreateDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> CreateStoreAsync(global::Mobile_Core.Models.StoreCreateDto request)
            {
                // The create DTO sits at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters10.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateStoreAsync", ______typeParameters10);

                // Returns the created store as ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Two-entry signature, int then UpdateGeofenceDto, in the same order as the parameters
            /// of UpdateStoreGeofenceAsync.
            /// </summary>
            static readonly Type[] ______typeParameters11 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateGeofenceDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> UpdateStoreGeofenceAsync(int id, global::Mobile_Core.Models.UpdateGeofenceDto request)
            {
                // Order matters: id at index 0 and the DTO at index 1, matching
                // ______typeParameters11 position by position.
                var ______arguments = new object[] { id, request };

                // Lookup with the two-type signature; UpdateMyStoreGeofenceAsync has a different
                // name, so it cannot be picked here even though it shares the DTO type.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateStoreGeofenceAsync", ______typeParameters11);

                // Awaits ApiResponse<StoreDto> carrying the updated store.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for UpdateMyStoreGeofenceAsync: only the UpdateGeofenceDto, no id.
            /// </summary>
            static readonly Type[] ______typeParameters12 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateGeofenceDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> UpdateMyStoreGeofenceAsync(global::Mobile_Core.Models.UpdateGeofenceDto request)
            {
                // A single argument, since this method takes no store id.
                var ______arguments = new object[] { request };

                // Uses ______typeParameters12, the one-entry array, not the two-entry array of
                // UpdateStoreGeofenceAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateMyStoreGeofenceAsync", ______typeParameters12);

                // Returns ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Two doubles: latitude first, longitude second, as declared.
            /// </summary>
            static readonly Type[] ______typeParameters13 = new global::System.Type[]{
                                                                                         typeof(double),
                                                                                         typeof(double)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> GetNearbyStoresAsync(double lat, double lng)
            {
                // lat goes to index 0 and lng to index 1; both are double, so swapping them would
                // still compile and type-check but would send swapped coordinates, e.g. (24.7,
                // 46.7) would go out as (46.7, 24.7).
                var ______arguments = new object[] { lat, lng };

                // Lookup with ______typeParameters13.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNearbyStoresAsync", ______typeParameters13);

                // Returns a list of StoreDto on success; how each double is written into the
                // request is left to the builder's formatting.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> GetMyStoreAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyStoreAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreAsync", global::System.Type.EmptyTypes);

                // Typed ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>> GetMyStoreOrdersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyStoreOrdersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreOrdersAsync", global::System.Type.EmptyTypes);

                // List<OrderWithUnreadDto> on success.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>> GetAllStoresWithHoursAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetAllStoresWithHoursAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllStoresWithHoursAsync", global::System.Type.EmptyTypes);

                // Body read as List<StoreWithHoursDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Same shape as ______typeParameters13 (double, double) but a separate array for
            /// GetNearbyStoresWithHoursAsync.
            /// </summary>
            static readonly Type[] ______typeParameters14 = new global::System.Type[]{
                                                                                         typeof(double),
                                                                                         typeof(double)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>> GetNearbyStoresWithHoursAsync(double lat, double lng)
            {
                // lat then lng, in declared order; the two-double swap risk described for
                // GetNearbyStoresAsync applies here too.
                var ______arguments = new object[] { lat, lng };

                // Lookup with ______typeParameters14.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNearbyStoresWithHoursAsync", ______typeParameters14);

                // Returns List<StoreWithHoursDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetStoreWorkingHoursAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters15 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>> GetStoreWorkingHoursAsync(int id)
            {
                // The boxed id goes in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters15.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreWorkingHoursAsync", ______typeParameters15);

                // Typed to StoreWorkingHoursResponseDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>> GetMyStoreWorkingHoursAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyStoreWorkingHoursAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreWorkingHoursAsync", global::System.Type.EmptyTypes);

                // Same result type as GetStoreWorkingHoursAsync, but for the caller's own store.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for UpdateMyStoreWorkingHoursAsync: one UpdateStoreWorkingHoursDto.
            /// </summary>
            static readonly Type[] ______typeParameters16 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateStoreWorkingHoursDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>> UpdateMyStoreWorkingHoursAsync(global::Mobile_Core.Models.UpdateStoreWorkingHoursDto request)
            {
                // The hours DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters16.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateMyStoreWorkingHoursAsync", ______typeParameters16);

                // Returns the updated hours as StoreWorkingHoursResponseDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for UpdateMyStoreProfileAsync: one UpdateStoreProfileDto.
            /// </summary>
            static readonly Type[] ______typeParameters17 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateStoreProfileDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreWithHoursDto>> UpdateMyStoreProfileAsync(global::Mobile_Core.Models.UpdateStoreProfileDto request)
            {
                // The profile DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters17.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateMyStoreProfileAsync", ______typeParameters17);

                // Unlike the geofence updates, this returns StoreWithHoursDto; the cast type must
                // follow the interface.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWithHoursDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>> GetAllNeighborhoodsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetAllNeighborhoodsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllNeighborhoodsAsync", global::System.Type.EmptyTypes);

                // Returns List<NeighborhoodDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateNeighborhoodAsync: one NeighborhoodCreateDto.
            /// </summary>
            static readonly Type[] ______typeParameters18 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.NeighborhoodCreateDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>> CreateNeighborhoodAsync(global::Mobile_Core.Models.NeighborhoodCreateDto request)
            {
                // The create DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters18.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateNeighborhoodAsync", ______typeParameters18);

                // Returns the created NeighborhoodDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>> GetCustomerAddressesAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetCustomerAddressesAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCustomerAddressesAsync", global::System.Type.EmptyTypes);

                // Returns List<AddressDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateAddressAsync: one AddressCreateDto.
            /// </summary>
            static readonly Type[] ______typeParameters19 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.AddressCreateDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.AddressDto>> CreateAddressAsync(global::Mobile_Core.Models.AddressCreateDto request)
            {
                // The address DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters19.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateAddressAsync", ______typeParameters19);

                // Returns the created AddressDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.AddressDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateOrderAsync: one OrderCreateDto.
            /// </summary>
            static readonly Type[] ______typeParameters20 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.OrderCreateDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> CreateOrderAsync(global::Mobile_Core.Models.OrderCreateDto request)
            {
                // The order DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters20.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrderAsync", ______typeParameters20);

                // Returns ApiResponse<OrderDto> for the new order.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>> GetAllOrdersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetAllOrdersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllOrdersAsync", global::System.Type.EmptyTypes);

                // Returns List<OrderDto>, while GetMyOrdersAsync returns OrderWithUnreadDto items.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>> GetMyOrdersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyOrdersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyOrdersAsync", global::System.Type.EmptyTypes);

                // Returns List<OrderWithUnreadDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetOrderByIdAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters21 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> GetOrderByIdAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters21.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderByIdAsync", ______typeParameters21);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then UpdateOrderStatusDto, in parameter order.
            /// </summary>
            static readonly Type[] ______typeParameters22 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateOrderStatusDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> UpdateOrderStatusAsync(int id, global::Mobile_Core.Models.UpdateOrderStatusDto request)
            {
                // id at index 0, status DTO at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters22.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateOrderStatusAsync", ______typeParameters22);

                // Returns the updated order.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then AcceptOrderDto.
            /// </summary>
            static readonly Type[] ______typeParameters23 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.AcceptOrderDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> AcceptOrderAsync(int id, global::Mobile_Core.Models.AcceptOrderDto request)
            {
                // For AcceptOrderAsync(7, dto) the array is {7, dto}, matching {int,
                // AcceptOrderDto}.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters23.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptOrderAsync", ______typeParameters23);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then DeclineOrderDto.
            /// </summary>
            static readonly Type[] ______typeParameters24 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.DeclineOrderDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> DeclineOrderAsync(int id, global::Mobile_Core.Models.DeclineOrderDto request)
            {
                // id at index 0, decline DTO at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters24.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeclineOrderAsync", ______typeParameters24);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for RequestOrderLockAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters25 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> RequestOrderLockAsync(int id)
            {
                // The boxed order id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters25.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RequestOrderLockAsync", ______typeParameters25);

                // Untyped ApiResponse<object>; whether the lock was granted has to be read from
                // the status.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for ReleaseOrderLockAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters26 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> ReleaseOrderLockAsync(int id)
            {
                // The boxed order id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters26.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ReleaseOrderLockAsync", ______typeParameters26);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then AddOrderItemDto.
            /// </summary>
            static readonly Type[] ______typeParameters27 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.AddOrderItemDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>> AddOrderItemAsync(int id, global::Mobile_Core.Models.AddOrderItemDto request)
            {
                // Order id at index 0, item DTO at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters27.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddOrderItemAsync", ______typeParameters27);

                // Returns the created OrderItemDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Three entries: int, int, UpdateOrderItemDto, matching orderId, itemId, request.
            /// </summary>
            static readonly Type[] ______typeParameters28 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateOrderItemDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>> UpdateOrderItemAsync(int orderId, int itemId, global::Mobile_Core.Models.UpdateOrderItemDto request)
            {
                // orderId and itemId are both int, so swapping them would still match the
                // signature; for example UpdateOrderItemAsync(5, 12, dto) must produce {5, 12,
                // dto}, not {12, 5, dto}.
                var ______arguments = new object[] { orderId, itemId, request };

                // Lookup with ______typeParameters28.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateOrderItemAsync", ______typeParameters28);

                // Returns the updated OrderItemDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Two ints: orderId then itemId.
            /// </summary>
            static readonly Type[] ______typeParameters29 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> RemoveOrderItemAsync(int orderId, int itemId)
            {
                // Same order-sensitive pair as UpdateOrderItemAsync, without a body DTO.
                var ______arguments = new object[] { orderId, itemId };

                // Lookup with ______typeParameters29.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RemoveOrderItemAsync", ______typeParameters29);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then MarkReadyDto.
            /// </summary>
            static readonly Type[] ______typeParameters30 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.MarkReadyDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.OrderReadyResultDto>> MarkOrderReadyAsync(int id, global::Mobile_Core.Models.MarkReadyDto request)
            {
                // id at index 0, MarkReadyDto at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters30.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkOrderReadyAsync", ______typeParameters30);

                // Returns OrderReadyResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderReadyResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for AcceptQuoteAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters31 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.AcceptQuoteResultDto>> AcceptQuoteAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters31.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptQuoteAsync", ______typeParameters31);

                // Returns AcceptQuoteResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.AcceptQuoteResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for RejectQuoteAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters32 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.RejectQuoteResultDto>> RejectQuoteAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters32.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RejectQuoteAsync", ______typeParameters32);

                // Returns RejectQuoteResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.RejectQuoteResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetOrderMessagesAsync: one int, the order id.
            /// </summary>
            static readonly Type[] ______typeParameters33 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>> GetOrderMessagesAsync(int orderId)
            {
                // orderId in slot 0.
                var ______arguments = new object[] { orderId };

                // Lookup with ______typeParameters33.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderMessagesAsync", ______typeParameters33);

                // Returns List<ChatMessageDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then SendMessageRequestDto.
            /// </summary>
            static readonly Type[] ______typeParameters34 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.SendMessageRequestDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ChatMessageDto>> SendMessageAsync(int orderId, global::Mobile_Core.Models.SendMessageRequestDto request)
            {
                // orderId at index 0, message DTO at index 1.
                var ______arguments = new object[] { orderId, request };

                // Lookup with ______typeParameters34.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SendMessageAsync", ______typeParameters34);

                // Returns the stored ChatMessageDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ChatMessageDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Two ints: orderId then messageId.
            /// </summary>
            static readonly Type[] ______typeParameters35 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> MarkMessageAsReadAsync(int orderId, int messageId)
            {
                // Both ints, so their order is only guarded by position: {orderId, messageId}.
                var ______arguments = new object[] { orderId, messageId };

                // Lookup with ______typeParameters35.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkMessageAsReadAsync", ______typeParameters35);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for MarkAllMessagesAsReadAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters36 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> MarkAllMessagesAsReadAsync(int orderId)
            {
                // orderId in slot 0.
                var ______arguments = new object[] { orderId };

                // Lookup with ______typeParameters36.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkAllMessagesAsReadAsync", ______typeParameters36);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>> GetAllBookingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetAllBookingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllBookingsAsync", global::System.Type.EmptyTypes);

                // Returns List<BookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateBookingAsync: one BookingCreateDto.
            /// </summary>
            static readonly Type[] ______typeParameters37 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.BookingCreateDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> CreateBookingAsync(global::Mobile_Core.Models.BookingCreateDto request)
            {
                // The booking DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters37.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateBookingAsync", ______typeParameters37);

                // Returns the created BookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetBookingByIdAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters38 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> GetBookingByIdAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters38.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBookingByIdAsync", ______typeParameters38);

                // Returns ApiResponse<BookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then UpdateBookingStatusDto.
            /// </summary>
            static readonly Type[] ______typeParameters39 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateBookingStatusDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> UpdateBookingStatusAsync(int id, global::Mobile_Core.Models.UpdateBookingStatusDto request)
            {
                // id at index 0, status DTO at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters39.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateBookingStatusAsync", ______typeParameters39);

                // Returns the updated BookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then AcceptBookingDto. The interface also has an AcceptBookingAsync taking
            /// AcceptStoreBookingDto, so this array, not the name, decides which of the two is
            /// built.
            /// </summary>
            static readonly Type[] ______typeParameters40 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.AcceptBookingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> AcceptBookingAsync(int id, global::Mobile_Core.Models.AcceptBookingDto request)
            {
                // id and AcceptBookingDto, in that order.
                var ______arguments = new object[] { id, request };

                // With the name AcceptBookingAsync alone, two interface methods match; {int,
                // AcceptBookingDto} narrows it to this overload and its BookingDto result.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptBookingAsync", ______typeParameters40);

                // Cast to ApiResponse<BookingDto>; the other overload returns StoreBookingDto, so
                // mixing up the arrays would fail at this cast.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then DeclineBookingDto; like AcceptBookingAsync, DeclineBookingAsync is
            /// overloaded and this array selects the BookingDto variant.
            /// </summary>
            static readonly Type[] ______typeParameters41 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.DeclineBookingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> DeclineBookingAsync(int id, global::Mobile_Core.Models.DeclineBookingDto request)
            {
                // id and the DeclineBookingDto.
                var ______arguments = new object[] { id, request };

                // {int, DeclineBookingDto} picks this overload over the DeclineStoreBookingDto
                // one.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters41);

                // Returns ApiResponse<BookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetStoreServicesAsync: one int, the store id.
            /// </summary>
            static readonly Type[] ______typeParameters42 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>> GetStoreServicesAsync(int storeId)
            {
                // storeId in slot 0.
                var ______arguments = new object[] { storeId };

                // Lookup with ______typeParameters42.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreServicesAsync", ______typeParameters42);

                // Returns List<ServiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int, DateTime, Nullable&lt;int&gt;; the last entry is the declared type
            /// Nullable&lt;int&gt;, not int, because the lookup compares declared parameter types.
            /// </summary>
            static readonly Type[] ______typeParameters43 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::System.DateTime),
                                                                                         typeof(global::System.Nullable<int>)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreAvailableSlotDto>>> GetStoreAvailableSlotsAsync(int storeId, global::System.DateTime date, global::System.Nullable<int> durationMinutes)
            {
                // durationMinutes boxes to either a null element (no value) or a plain boxed int;
                // for example 30 becomes boxed Int32 30, while null stays null. The DateTime is
                // boxed as is, and its formatting into the request is left to the builder.
                var ______arguments = new object[] { storeId, date, durationMinutes };

                // Lookup with ______typeParameters43.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreAvailableSlotsAsync", ______typeParameters43);

                // Returns List<StoreAvailableSlotDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreAvailableSlotDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then CreateStoreBookingDto.
            /// </summary>
            static readonly Type[] ______typeParameters44 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.CreateStoreBookingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> CreateStoreBookingAsync(int storeId, global::Mobile_Core.Models.CreateStoreBookingDto request)
            {
                // storeId at index 0, booking DTO at index 1.
                var ______arguments = new object[] { storeId, request };

                // Lookup with ______typeParameters44.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateStoreBookingAsync", ______typeParameters44);

                // Returns the created StoreBookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>> GetMyStoreBookingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyStoreBookingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreBookingsAsync", global::System.Type.EmptyTypes);

                // Returns List<StoreBookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetStoreBookingByIdAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters45 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> GetStoreBookingByIdAsync(int bookingId)
            {
                // bookingId in slot 0.
                var ______arguments = new object[] { bookingId };

                // Lookup with ______typeParameters45.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreBookingByIdAsync", ______typeParameters45);

                // Returns ApiResponse<StoreBookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CancelStoreBookingAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters46 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> CancelStoreBookingAsync(int bookingId)
            {
                // bookingId in slot 0.
                var ______arguments = new object[] { bookingId };

                // Lookup with ______typeParameters46.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CancelStoreBookingAsync", ______typeParameters46);

                // Returns the cancelled booking as StoreBookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>> GetMyBookingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyBookingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyBookingsAsync", global::System.Type.EmptyTypes);

                // Returns List<StoreBookingDto>, the same element type as GetMyStoreBookingsAsync.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetMyStoreServicesAsync: one bool.
            /// </summary>
            static readonly Type[] ______typeParameters47 = new global::System.Type[]{
                                                                                         typeof(bool)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>> GetMyStoreServicesAsync(bool includeInactive)
            {
                // includeInactive is boxed; true and false both travel as a boxed Boolean at index
                // 0.
                var ______arguments = new object[] { includeInactive };

                // Lookup with ______typeParameters47.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreServicesAsync", ______typeParameters47);

                // Returns List<ServiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateServiceAsync: one CreateServiceDto.
            /// </summary>
            static readonly Type[] ______typeParameters48 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.CreateServiceDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>> CreateServiceAsync(global::Mobile_Core.Models.CreateServiceDto request)
            {
                // The service DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters48.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateServiceAsync", ______typeParameters48);

                // Returns the created ServiceDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then UpdateServiceDto.
            /// </summary>
            static readonly Type[] ______typeParameters49 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateServiceDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>> UpdateServiceAsync(int serviceId, global::Mobile_Core.Models.UpdateServiceDto request)
            {
                // serviceId at index 0, DTO at index 1.
                var ______arguments = new object[] { serviceId, request };

                // Lookup with ______typeParameters49.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateServiceAsync", ______typeParameters49);

                // Returns the updated ServiceDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for DeleteServiceAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters50 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> DeleteServiceAsync(int serviceId)
            {
                // serviceId in slot 0.
                var ______arguments = new object[] { serviceId };

                // Lookup with ______typeParameters50.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteServiceAsync", ______typeParameters50);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetStoreBookingsAsync: one string.
            /// </summary>
            static readonly Type[] ______typeParameters51 = new global::System.Type[]{
                                                                                         typeof(string)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>> GetStoreBookingsAsync(string status)
            {
                // status is a reference type, so a null status is stored as a null element; what
                // the builder does with it depends on how the interface parameter is declared.
                var ______arguments = new object[] { status };

                // Lookup with ______typeParameters51.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreBookingsAsync", ______typeParameters51);

                // Returns List<StoreBookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then AcceptStoreBookingDto; this is the second AcceptBookingAsync overload, told
            /// apart from the one at ______typeParameters40 only by the DTO type.
            /// </summary>
            static readonly Type[] ______typeParameters52 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.AcceptStoreBookingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> AcceptBookingAsync(int bookingId, global::Mobile_Core.Models.AcceptStoreBookingDto request)
            {
                // bookingId and the AcceptStoreBookingDto; for example AcceptBookingAsync(7,
                // storeDto) yields {7, storeDto} and signature {int, AcceptStoreBookingDto}.
                var ______arguments = new object[] { bookingId, request };

                // Same name as the BookingDto overload; the signature picks this one.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptBookingAsync", ______typeParameters52);

                // Returns ApiResponse<StoreBookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then DeclineStoreBookingDto; the second DeclineBookingAsync overload.
            /// </summary>
            static readonly Type[] ______typeParameters53 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.DeclineStoreBookingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> DeclineBookingAsync(int bookingId, global::Mobile_Core.Models.DeclineStoreBookingDto request)
            {
                // bookingId and the DeclineStoreBookingDto.
                var ______arguments = new object[] { bookingId, request };

                // Signature {int, DeclineStoreBookingDto} selects this overload.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters53);

                // Returns ApiResponse<StoreBookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CompleteBookingAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters54 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> CompleteBookingAsync(int bookingId)
            {
                // bookingId in slot 0.
                var ______arguments = new object[] { bookingId };

                // Lookup with ______typeParameters54.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteBookingAsync", ______typeParameters54);

                // Returns the completed StoreBookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetProviderAvailabilityAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters55 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> GetProviderAvailabilityAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters55.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProviderAvailabilityAsync", ______typeParameters55);

                // Returns ProviderAvailabilityDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then UpdateProviderAvailabilityDto.
            /// </summary>
            static readonly Type[] ______typeParameters56 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateProviderAvailabilityDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> UpdateProviderAvailabilityAsync(int id, global::Mobile_Core.Models.UpdateProviderAvailabilityDto request)
            {
                // id at index 0, DTO at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters56.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateProviderAvailabilityAsync", ______typeParameters56);

                // Returns the updated ProviderAvailabilityDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then DateTime.
            /// </summary>
            static readonly Type[] ______typeParameters57 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::System.DateTime)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>> GetAvailableSlotsAsync(int id, global::System.DateTime date)
            {
                // id and date, boxed in that order.
                var ______arguments = new object[] { id, date };

                // Lookup with ______typeParameters57.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableSlotsAsync", ______typeParameters57);

                // Returns List<AvailableSlotDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>> GetAllProvidersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetAllProvidersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllProvidersAsync", global::System.Type.EmptyTypes);

                // Returns List<ProviderDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// int then AssignOrderDto.
            /// </summary>
            static readonly Type[] ______typeParameters58 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.AssignOrderDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> AssignOrderToProviderAsync(int id, global::Mobile_Core.Models.AssignOrderDto request)
            {
                // id at index 0, assignment DTO at index 1.
                var ______arguments = new object[] { id, request };

                // Lookup with ______typeParameters58.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AssignOrderToProviderAsync", ______typeParameters58);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>> GetProfileAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetProfileAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProfileAsync", global::System.Type.EmptyTypes);

                // Returns UserProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for UpdateProfileAsync: one UpdateProfileDto.
            /// </summary>
            static readonly Type[] ______typeParameters59 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateProfileDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>> UpdateProfileAsync(global::Mobile_Core.Models.UpdateProfileDto request)
            {
                // The profile DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters59.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateProfileAsync", ______typeParameters59);

                // Returns the updated UserProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for SubmitFeedbackAsync: one SubmitFeedbackDto.
            /// </summary>
            static readonly Type[] ______typeParameters60 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.SubmitFeedbackDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.FeedbackDto>> SubmitFeedbackAsync(global::Mobile_Core.Models.SubmitFeedbackDto request)
            {
                // The feedback DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters60.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubmitFeedbackAsync", ______typeParameters60);

                // Returns the stored FeedbackDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.FeedbackDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for RegisterDeviceTokenAsync: one RegisterDeviceTokenDto.
            /// </summary>
            static readonly Type[] ______typeParameters61 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.RegisterDeviceTokenDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> RegisterDeviceTokenAsync(global::Mobile_Core.Models.RegisterDeviceTokenDto request)
            {
                // The token DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters61.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RegisterDeviceTokenAsync", ______typeParameters61);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for UnregisterDeviceTokenAsync: one UnregisterDeviceTokenDto.
            /// </summary>
            static readonly Type[] ______typeParameters62 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UnregisterDeviceTokenDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> UnregisterDeviceTokenAsync(global::Mobile_Core.Models.UnregisterDeviceTokenDto request)
            {
                // The token DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters62.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UnregisterDeviceTokenAsync", ______typeParameters62);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NotificationDto>>> GetNotificationsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetNotificationsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNotificationsAsync", global::System.Type.EmptyTypes);

                // Returns List<NotificationDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NotificationDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for MarkNotificationAsReadAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters63 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> MarkNotificationAsReadAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters63.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkNotificationAsReadAsync", ______typeParameters63);

                // Untyped ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.InvoiceDto>>> GetMyInvoicesAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetMyInvoicesAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyInvoicesAsync", global::System.Type.EmptyTypes);

                // Returns List<InvoiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.InvoiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetInvoiceByIdAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters64 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.InvoiceDetailDto>> GetInvoiceByIdAsync(int invoiceId)
            {
                // invoiceId in slot 0.
                var ______arguments = new object[] { invoiceId };

                // Lookup with ______typeParameters64.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInvoiceByIdAsync", ______typeParameters64);

                // Returns InvoiceDetailDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.InvoiceDetailDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for DownloadInvoicePdfAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters65 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<global::System.Net.Http.HttpResponseMessage> DownloadInvoicePdfAsync(int invoiceId)
            {
                // invoiceId in slot 0.
                var ______arguments = new object[] { invoiceId };

                // Lookup with ______typeParameters65; the builder sees HttpResponseMessage as the
                // declared return type and hands back the raw response.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DownloadInvoicePdfAsync", ______typeParameters65);

                // The raw HttpResponseMessage is returned, not a deserialized object, so the
                // caller reads the PDF bytes from its Content and checks the status itself. The
                // message is IDisposable, and the caller is responsible for disposing it.
                return await ((Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>> GetZatcaProfileAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetZatcaProfileAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetZatcaProfileAsync", global::System.Type.EmptyTypes);

                // Returns ZatcaProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateOrUpdateZatcaProfileAsync: one UpdateZatcaProfileDto.
            /// </summary>
            static readonly Type[] ______typeParameters66 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateZatcaProfileDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>> CreateOrUpdateZatcaProfileAsync(global::Mobile_Core.Models.UpdateZatcaProfileDto request)
            {
                // The profile DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters66.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateZatcaProfileAsync", ______typeParameters66);

                // Returns ZatcaProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for StartZatcaOnboardingAsync: one StartZatcaOnboardingDto.
            /// </summary>
            static readonly Type[] ______typeParameters67 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.StartZatcaOnboardingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardStartResultDto>> StartZatcaOnboardingAsync(global::Mobile_Core.Models.StartZatcaOnboardingDto request)
            {
                // The start DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters67.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("StartZatcaOnboardingAsync", ______typeParameters67);

                // Returns ZatcaOnboardStartResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardStartResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CompleteZatcaOnboardingAsync: one CompleteZatcaOnboardingDto.
            /// </summary>
            static readonly Type[] ______typeParameters68 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.CompleteZatcaOnboardingDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardCompleteResultDto>> CompleteZatcaOnboardingAsync(global::Mobile_Core.Models.CompleteZatcaOnboardingDto request)
            {
                // The completion DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters68.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteZatcaOnboardingAsync", ______typeParameters68);

                // Returns ZatcaOnboardCompleteResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardCompleteResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ZatcaInvoiceDto>>> GetZatcaInvoicesAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetZatcaInvoicesAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetZatcaInvoicesAsync", global::System.Type.EmptyTypes);

                // Returns List<ZatcaInvoiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ZatcaInvoiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.InvoiceSettingsDto>> GetInvoiceSettingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for GetInvoiceSettingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInvoiceSettingsAsync", global::System.Type.EmptyTypes);

                // Returns InvoiceSettingsDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.InvoiceSettingsDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for UpdateInvoiceSettingsAsync: one UpdateInvoiceSettingsDto.
            /// </summary>
            static readonly Type[] ______typeParameters69 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateInvoiceSettingsDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<object>> UpdateInvoiceSettingsAsync(global::Mobile_Core.Models.UpdateInvoiceSettingsDto request)
            {
                // The settings DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters69.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateInvoiceSettingsAsync", ______typeParameters69);

                // Untyped ApiResponse<object>, unlike GetInvoiceSettingsAsync, which is typed.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for CreateManualInvoiceAsync: one CreateManualInvoiceDto.
            /// </summary>
            static readonly Type[] ______typeParameters70 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.CreateManualInvoiceDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ManualInvoiceResultDto>> CreateManualInvoiceAsync(global::Mobile_Core.Models.CreateManualInvoiceDto request)
            {
                // The invoice DTO at index 0.
                var ______arguments = new object[] { request };

                // Lookup with ______typeParameters70.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateManualInvoiceAsync", ______typeParameters70);

                // Returns ManualInvoiceResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ManualInvoiceResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetProductByBarcodeAsync: one string.
            /// </summary>
            static readonly Type[] ______typeParameters71 = new global::System.Type[]{
                                                                                         typeof(string)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.ProductDto>> GetProductByBarcodeAsync(string barcode)
            {
                // The barcode string at index 0; null is passed on as a null element.
                var ______arguments = new object[] { barcode };

                // Lookup with ______typeParameters71.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProductByBarcodeAsync", ______typeParameters71);

                // Returns ProductDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ProductDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for SaveProductAsync: one SaveProductDto.
            /// </summary>
            static readonly Type[] ______typeParameters72 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.SaveProductDto)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.SaveProductResultDto>> SaveProductAsync(global::Mobile_Core.Models.SaveProductDto dto)
            {
                // The parameter here is named dto rather than request; only its position and type
                // matter to the lookup.
                var ______arguments = new object[] { dto };

                // Lookup with ______typeParameters72.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SaveProductAsync", ______typeParameters72);

                // Returns SaveProductResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SaveProductResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Two ints: page then pageSize.
            /// </summary>
            static readonly Type[] ______typeParameters73 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            public async Task<ApiResponse<global::Mobile_Core.Models.SyncProductsResultDto>> SyncOpenFoodFactsProductsAsync(int page, int pageSize)
            {
                // For SyncOpenFoodFactsProductsAsync(2, 50) the array is {2, 50}; both are int, so
                // only position tells page from pageSize.
                var ______arguments = new object[] { page, pageSize };

                // Lookup with ______typeParameters73.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SyncOpenFoodFactsProductsAsync", ______typeParameters73);

                // Returns SyncProductsResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SyncProductsResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetDeliverySettingAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters149 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            public async Task<global::Mobile_Core.Models.DeliverySettingDto> GetDeliverySettingAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters149; because the declared return is the bare
                // DTO, not an ApiResponse, the builder's function deserializes the body directly.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDeliverySettingAsync", ______typeParameters149);

                // With a plain Task<DeliverySettingDto>, Refit throws an ApiException on a
                // non-success status instead of returning a wrapper, so callers need try/catch
                // rather than a status check.
                return await ((Task<global::Mobile_Core.Models.DeliverySettingDto>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for GetQuickOrderAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters150 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            public async Task<global::Mobile_Core.Models.QuickOrderCity> GetQuickOrderAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters150.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetQuickOrderAsync", ______typeParameters150);

                // Bare QuickOrderCity result; a failed status throws ApiException instead of being
                // returned.
                return await ((Task<global::Mobile_Core.Models.QuickOrderCity>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Signature for AlarmQuickOrderAsync: one int.
            /// </summary>
            static readonly Type[] ______typeParameters151 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            public async Task<object> AlarmQuickOrderAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Lookup with ______typeParameters151.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AlarmQuickOrderAsync", ______typeParameters151);

                // Task<object> with no ApiResponse wrapper: the body is read as an untyped object,
                // and a failed status throws ApiException.
                return await ((Task<object>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.PingAsync()
            {
                // Explicit implementation of the interface member. Calls made through
                // IJalvovioApiClient land here, not on the public method with the same name. Both
                // must build the same request, so change them together.
                var ______arguments = new object[] {  };

                // Built the same way as the public PingAsync: same name, same empty signature.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PingAsync", global::System.Type.EmptyTypes);

                // Same cast and await as the public twin; a change to the interface's return type
                // must be made in both places.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Same content as ______typeParameters but a separate array used by the explicit
            /// RequestOtpAsync; if the interface signature changes, both arrays must change or one
            /// path fails its lookup.
            /// </summary>
            static readonly Type[] ______typeParameters74 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.RequestOtpDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.RequestOtpAsync(global::Mobile_Core.Models.RequestOtpDto request)
            {
                // The request sits in slot 0, as in the public method.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters74.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RequestOtpAsync", ______typeParameters74);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters0 for the explicit VerifyOtpAsync.
            /// </summary>
            static readonly Type[] ______typeParameters75 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.VerifyOtpDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.LoginResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.VerifyOtpAsync(global::Mobile_Core.Models.VerifyOtpDto request)
            {
                // Slot 0 holds the VerifyOtpDto.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters75.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtpAsync", ______typeParameters75);

                // Returns ApiResponse<LoginResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.LoginResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters1 for the explicit StoreLoginAsync.
            /// </summary>
            static readonly Type[] ______typeParameters76 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.StoreLoginDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreLoginResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.StoreLoginAsync(global::Mobile_Core.Models.StoreLoginDto request)
            {
                // The login DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters76.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("StoreLoginAsync", ______typeParameters76);

                // Returns ApiResponse<StoreLoginResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreLoginResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters2 for the explicit ChangeStorePasswordAsync.
            /// </summary>
            static readonly Type[] ______typeParameters77 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.ChangePasswordDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ChangePasswordResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.ChangeStorePasswordAsync(global::Mobile_Core.Models.ChangePasswordDto request)
            {
                // The ChangePasswordDto at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters77.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ChangeStorePasswordAsync", ______typeParameters77);

                // Returns ApiResponse<ChangePasswordResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ChangePasswordResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters3 for the explicit RefreshTokenAsync.
            /// </summary>
            static readonly Type[] ______typeParameters78 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.RefreshTokenDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.RefreshTokenResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.RefreshTokenAsync(global::Mobile_Core.Models.RefreshTokenDto request)
            {
                // The refresh DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters78.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RefreshTokenAsync", ______typeParameters78);

                // Returns ApiResponse<RefreshTokenResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.RefreshTokenResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters4 for the explicit LogoutAsync.
            /// </summary>
            static readonly Type[] ______typeParameters79 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.LogoutDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.LogoutAsync(global::Mobile_Core.Models.LogoutDto request)
            {
                // The LogoutDto at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters79.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("LogoutAsync", ______typeParameters79);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.LogoutAllAsync()
            {
                // Empty, as in the public LogoutAllAsync.
                var ______arguments = new object[] {  };

                // Empty signature, the same as the public twin.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("LogoutAllAsync", global::System.Type.EmptyTypes);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters5 for the explicit RegisterStoreAsync.
            /// </summary>
            static readonly Type[] ______typeParameters80 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.StoreRegisterDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.RegisterStoreAsync(global::Mobile_Core.Models.StoreRegisterDto request)
            {
                // The registration DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters80.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RegisterStoreAsync", ______typeParameters80);

                // Returns ApiResponse<StoreRegisterResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters6 for the explicit VerifyStorePhoneAsync.
            /// </summary>
            static readonly Type[] ______typeParameters81 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.VerifyStorePhoneDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.VerifyStorePhoneAsync(global::Mobile_Core.Models.VerifyStorePhoneDto request)
            {
                // The phone DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters81.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("VerifyStorePhoneAsync", ______typeParameters81);

                // Returns ApiResponse<VerifyStorePhoneResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.SubscriptionPlanDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetSubscriptionPlansAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetSubscriptionPlansAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPlansAsync", global::System.Type.EmptyTypes);

                // Returns a List<SubscriptionPlanDto> wrapper.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.SubscriptionPlanDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.SubscriptionStatusDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetMySubscriptionStatusAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMySubscriptionStatusAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMySubscriptionStatusAsync", global::System.Type.EmptyTypes);

                // Returns ApiResponse<SubscriptionStatusDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SubscriptionStatusDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.SubscriptionDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetMySubscriptionDetailsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMySubscriptionDetailsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMySubscriptionDetailsAsync", global::System.Type.EmptyTypes);

                // Returns ApiResponse<SubscriptionDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SubscriptionDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters7 for the explicit SubscribeToPlanAsync.
            /// </summary>
            static readonly Type[] ______typeParameters82 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.SubscribeRequestDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.SubscribeResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.SubscribeToPlanAsync(global::Mobile_Core.Models.SubscribeRequestDto request)
            {
                // The subscribe DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters82.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubscribeToPlanAsync", ______typeParameters82);

                // Returns ApiResponse<SubscribeResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SubscribeResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters8 for the explicit InitiatePaymentAsync.
            /// </summary>
            static readonly Type[] ______typeParameters83 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.InitiatePaymentDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.PaymentResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.InitiatePaymentAsync(global::Mobile_Core.Models.InitiatePaymentDto request)
            {
                // The payment DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters83.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("InitiatePaymentAsync", ______typeParameters83);

                // Returns ApiResponse<PaymentResponseDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.PaymentResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllStoresAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetAllStoresAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllStoresAsync", global::System.Type.EmptyTypes);

                // Returns List<StoreDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters9: a single int.
            /// </summary>
            static readonly Type[] ______typeParameters84 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreByIdAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters84.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreByIdAsync", ______typeParameters84);

                // Returns ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters10 for the explicit CreateStoreAsync.
            /// </summary>
            static readonly Type[] ______typeParameters85 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.StoreCreateDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateStoreAsync(global::Mobile_Core.Models.StoreCreateDto request)
            {
                // The create DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters85.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateStoreAsync", ______typeParameters85);

                // Returns ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters11: int then UpdateGeofenceDto.
            /// </summary>
            static readonly Type[] ______typeParameters86 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateGeofenceDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateStoreGeofenceAsync(int id, global::Mobile_Core.Models.UpdateGeofenceDto request)
            {
                // id then DTO, the same order as the public method.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters86.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateStoreGeofenceAsync", ______typeParameters86);

                // Returns ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters12: the DTO alone.
            /// </summary>
            static readonly Type[] ______typeParameters87 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateGeofenceDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateMyStoreGeofenceAsync(global::Mobile_Core.Models.UpdateGeofenceDto request)
            {
                // A single argument, no store id.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters87.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateMyStoreGeofenceAsync", ______typeParameters87);

                // Returns ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters13: double, double.
            /// </summary>
            static readonly Type[] ______typeParameters88 = new global::System.Type[]{
                                                                                         typeof(double),
                                                                                         typeof(double)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetNearbyStoresAsync(double lat, double lng)
            {
                // lat then lng; the order must match the public twin, or the two paths would send
                // different coordinates for the same call.
                var ______arguments = new object[] { lat, lng };

                // Resolves with ______typeParameters88.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNearbyStoresAsync", ______typeParameters88);

                // Returns List<StoreDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyStoreAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreAsync", global::System.Type.EmptyTypes);

                // Returns ApiResponse<StoreDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreOrdersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyStoreOrdersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreOrdersAsync", global::System.Type.EmptyTypes);

                // Returns List<OrderWithUnreadDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllStoresWithHoursAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetAllStoresWithHoursAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllStoresWithHoursAsync", global::System.Type.EmptyTypes);

                // Returns List<StoreWithHoursDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters14: double, double.
            /// </summary>
            static readonly Type[] ______typeParameters89 = new global::System.Type[]{
                                                                                         typeof(double),
                                                                                         typeof(double)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetNearbyStoresWithHoursAsync(double lat, double lng)
            {
                // lat then lng.
                var ______arguments = new object[] { lat, lng };

                // Resolves with ______typeParameters89.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNearbyStoresWithHoursAsync", ______typeParameters89);

                // Returns List<StoreWithHoursDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreWithHoursDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters15: one int.
            /// </summary>
            static readonly Type[] ______typeParameters90 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreWorkingHoursAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters90.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreWorkingHoursAsync", ______typeParameters90);

                // Returns StoreWorkingHoursResponseDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreWorkingHoursAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyStoreWorkingHoursAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreWorkingHoursAsync", global::System.Type.EmptyTypes);

                // Returns StoreWorkingHoursResponseDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters16 for the explicit UpdateMyStoreWorkingHoursAsync.
            /// </summary>
            static readonly Type[] ______typeParameters91 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateStoreWorkingHoursDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateMyStoreWorkingHoursAsync(global::Mobile_Core.Models.UpdateStoreWorkingHoursDto request)
            {
                // The hours DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters91.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateMyStoreWorkingHoursAsync", ______typeParameters91);

                // Returns StoreWorkingHoursResponseDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWorkingHoursResponseDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters17 for the explicit UpdateMyStoreProfileAsync.
            /// </summary>
            static readonly Type[] ______typeParameters92 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.UpdateStoreProfileDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreWithHoursDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateMyStoreProfileAsync(global::Mobile_Core.Models.UpdateStoreProfileDto request)
            {
                // The profile DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters92.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateMyStoreProfileAsync", ______typeParameters92);

                // Returns ApiResponse<StoreWithHoursDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreWithHoursDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllNeighborhoodsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetAllNeighborhoodsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllNeighborhoodsAsync", global::System.Type.EmptyTypes);

                // Returns List<NeighborhoodDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters18 for the explicit CreateNeighborhoodAsync.
            /// </summary>
            static readonly Type[] ______typeParameters93 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.NeighborhoodCreateDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateNeighborhoodAsync(global::Mobile_Core.Models.NeighborhoodCreateDto request)
            {
                // The neighborhood DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters93.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateNeighborhoodAsync", ______typeParameters93);

                // Returns NeighborhoodDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetCustomerAddressesAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetCustomerAddressesAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCustomerAddressesAsync", global::System.Type.EmptyTypes);

                // Returns List<AddressDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters19 for the explicit CreateAddressAsync.
            /// </summary>
            static readonly Type[] ______typeParameters94 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.AddressCreateDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.AddressDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateAddressAsync(global::Mobile_Core.Models.AddressCreateDto request)
            {
                // The address DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters94.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateAddressAsync", ______typeParameters94);

                // Returns AddressDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.AddressDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters20 for the explicit CreateOrderAsync.
            /// </summary>
            static readonly Type[] ______typeParameters95 = new global::System.Type[]{
                                                                                         typeof(global::Mobile_Core.Models.OrderCreateDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateOrderAsync(global::Mobile_Core.Models.OrderCreateDto request)
            {
                // The order DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters95.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrderAsync", ______typeParameters95);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllOrdersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetAllOrdersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllOrdersAsync", global::System.Type.EmptyTypes);

                // Returns List<OrderDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyOrdersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyOrdersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyOrdersAsync", global::System.Type.EmptyTypes);

                // Returns List<OrderWithUnreadDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderWithUnreadDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters21: one int.
            /// </summary>
            static readonly Type[] ______typeParameters96 = new global::System.Type[]{
                                                                                         typeof(int)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetOrderByIdAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters96.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderByIdAsync", ______typeParameters96);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters22: int then UpdateOrderStatusDto.
            /// </summary>
            static readonly Type[] ______typeParameters97 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.UpdateOrderStatusDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateOrderStatusAsync(int id, global::Mobile_Core.Models.UpdateOrderStatusDto request)
            {
                // id then the status DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters97.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateOrderStatusAsync", ______typeParameters97);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters23: int then AcceptOrderDto.
            /// </summary>
            static readonly Type[] ______typeParameters98 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.AcceptOrderDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.AcceptOrderAsync(int id, global::Mobile_Core.Models.AcceptOrderDto request)
            {
                // id then the accept DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters98.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptOrderAsync", ______typeParameters98);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters24: int then DeclineOrderDto.
            /// </summary>
            static readonly Type[] ______typeParameters99 = new global::System.Type[]{
                                                                                         typeof(int),
                                                                                         typeof(global::Mobile_Core.Models.DeclineOrderDto)
                                                                                     };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.DeclineOrderAsync(int id, global::Mobile_Core.Models.DeclineOrderDto request)
            {
                // id then the decline DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters99.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeclineOrderAsync", ______typeParameters99);

                // Returns ApiResponse<OrderDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters25: one int.
            /// </summary>
            static readonly Type[] ______typeParameters100 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.RequestOrderLockAsync(int id)
            {
                // The order id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters100.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RequestOrderLockAsync", ______typeParameters100);

                // Returns ApiResponse<object>; the outcome of the lock request is carried by the
                // status.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters26: one int.
            /// </summary>
            static readonly Type[] ______typeParameters101 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.ReleaseOrderLockAsync(int id)
            {
                // The order id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters101.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ReleaseOrderLockAsync", ______typeParameters101);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters27: int then AddOrderItemDto.
            /// </summary>
            static readonly Type[] ______typeParameters102 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.AddOrderItemDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>> global::Mobile_Core.Api.IJalvovioApiClient.AddOrderItemAsync(int id, global::Mobile_Core.Models.AddOrderItemDto request)
            {
                // Order id then the item DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters102.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddOrderItemAsync", ______typeParameters102);

                // Returns OrderItemDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters28: int, int, UpdateOrderItemDto.
            /// </summary>
            static readonly Type[] ______typeParameters103 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.UpdateOrderItemDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateOrderItemAsync(int orderId, int itemId, global::Mobile_Core.Models.UpdateOrderItemDto request)
            {
                // orderId, itemId, request in that order; the two ints are told apart only by
                // position.
                var ______arguments = new object[] { orderId, itemId, request };

                // Resolves with ______typeParameters103.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateOrderItemAsync", ______typeParameters103);

                // Returns OrderItemDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderItemDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters29: int, int.
            /// </summary>
            static readonly Type[] ______typeParameters104 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.RemoveOrderItemAsync(int orderId, int itemId)
            {
                // orderId then itemId.
                var ______arguments = new object[] { orderId, itemId };

                // Resolves with ______typeParameters104.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RemoveOrderItemAsync", ______typeParameters104);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters30: int then MarkReadyDto.
            /// </summary>
            static readonly Type[] ______typeParameters105 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.MarkReadyDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.OrderReadyResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.MarkOrderReadyAsync(int id, global::Mobile_Core.Models.MarkReadyDto request)
            {
                // id then the ready DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters105.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkOrderReadyAsync", ______typeParameters105);

                // Returns OrderReadyResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.OrderReadyResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters31: one int.
            /// </summary>
            static readonly Type[] ______typeParameters106 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.AcceptQuoteResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.AcceptQuoteAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters106.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptQuoteAsync", ______typeParameters106);

                // Returns AcceptQuoteResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.AcceptQuoteResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters32: one int.
            /// </summary>
            static readonly Type[] ______typeParameters107 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.RejectQuoteResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.RejectQuoteAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters107.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RejectQuoteAsync", ______typeParameters107);

                // Returns RejectQuoteResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.RejectQuoteResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters33: one int.
            /// </summary>
            static readonly Type[] ______typeParameters108 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetOrderMessagesAsync(int orderId)
            {
                // orderId in slot 0.
                var ______arguments = new object[] { orderId };

                // Resolves with ______typeParameters108.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderMessagesAsync", ______typeParameters108);

                // Returns List<ChatMessageDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters34: int then SendMessageRequestDto.
            /// </summary>
            static readonly Type[] ______typeParameters109 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.SendMessageRequestDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ChatMessageDto>> global::Mobile_Core.Api.IJalvovioApiClient.SendMessageAsync(int orderId, global::Mobile_Core.Models.SendMessageRequestDto request)
            {
                // orderId then the message DTO.
                var ______arguments = new object[] { orderId, request };

                // Resolves with ______typeParameters109.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SendMessageAsync", ______typeParameters109);

                // Returns ChatMessageDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ChatMessageDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters35: int, int.
            /// </summary>
            static readonly Type[] ______typeParameters110 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.MarkMessageAsReadAsync(int orderId, int messageId)
            {
                // orderId then messageId, by position only.
                var ______arguments = new object[] { orderId, messageId };

                // Resolves with ______typeParameters110.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkMessageAsReadAsync", ______typeParameters110);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters36: one int.
            /// </summary>
            static readonly Type[] ______typeParameters111 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.MarkAllMessagesAsReadAsync(int orderId)
            {
                // orderId in slot 0.
                var ______arguments = new object[] { orderId };

                // Resolves with ______typeParameters111.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkAllMessagesAsReadAsync", ______typeParameters111);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllBookingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetAllBookingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllBookingsAsync", global::System.Type.EmptyTypes);

                // Returns List<BookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters37 for the explicit CreateBookingAsync.
            /// </summary>
            static readonly Type[] ______typeParameters112 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.BookingCreateDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateBookingAsync(global::Mobile_Core.Models.BookingCreateDto request)
            {
                // The booking DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters112.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateBookingAsync", ______typeParameters112);

                // Returns BookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters38: one int.
            /// </summary>
            static readonly Type[] ______typeParameters113 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetBookingByIdAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters113.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBookingByIdAsync", ______typeParameters113);

                // Returns ApiResponse<BookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters39: int then UpdateBookingStatusDto.
            /// </summary>
            static readonly Type[] ______typeParameters114 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.UpdateBookingStatusDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateBookingStatusAsync(int id, global::Mobile_Core.Models.UpdateBookingStatusDto request)
            {
                // id then the status DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters114.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateBookingStatusAsync", ______typeParameters114);

                // Returns ApiResponse<BookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters40: {int, AcceptBookingDto}, the entry that separates
            /// this explicit AcceptBookingAsync from its AcceptStoreBookingDto overload.
            /// </summary>
            static readonly Type[] ______typeParameters115 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.AcceptBookingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.AcceptBookingAsync(int id, global::Mobile_Core.Models.AcceptBookingDto request)
            {
                // id then AcceptBookingDto.
                var ______arguments = new object[] { id, request };

                // The name matches two explicit members; ______typeParameters115 selects the
                // BookingDto one.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptBookingAsync", ______typeParameters115);

                // Returns ApiResponse<BookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters41: {int, DeclineBookingDto}.
            /// </summary>
            static readonly Type[] ______typeParameters116 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.DeclineBookingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.DeclineBookingAsync(int id, global::Mobile_Core.Models.DeclineBookingDto request)
            {
                // id then DeclineBookingDto.
                var ______arguments = new object[] { id, request };

                // The signature picks this overload over the DeclineStoreBookingDto one.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters116);

                // Returns ApiResponse<BookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.BookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters42: one int.
            /// </summary>
            static readonly Type[] ______typeParameters117 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreServicesAsync(int storeId)
            {
                // storeId in slot 0.
                var ______arguments = new object[] { storeId };

                // Resolves with ______typeParameters117.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreServicesAsync", ______typeParameters117);

                // Returns List<ServiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters43, including Nullable&lt;int&gt; as the declared type
            /// of the third parameter.
            /// </summary>
            static readonly Type[] ______typeParameters118 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::System.DateTime),
                                                                                          typeof(global::System.Nullable<int>)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreAvailableSlotDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreAvailableSlotsAsync(int storeId, global::System.DateTime date, global::System.Nullable<int> durationMinutes)
            {
                // A null durationMinutes becomes a null element, and a value such as 45 becomes
                // boxed Int32 45.
                var ______arguments = new object[] { storeId, date, durationMinutes };

                // Resolves with ______typeParameters118.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreAvailableSlotsAsync", ______typeParameters118);

                // Returns List<StoreAvailableSlotDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreAvailableSlotDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters44: int then CreateStoreBookingDto.
            /// </summary>
            static readonly Type[] ______typeParameters119 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.CreateStoreBookingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateStoreBookingAsync(int storeId, global::Mobile_Core.Models.CreateStoreBookingDto request)
            {
                // storeId then the booking DTO.
                var ______arguments = new object[] { storeId, request };

                // Resolves with ______typeParameters119.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateStoreBookingAsync", ______typeParameters119);

                // Returns StoreBookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreBookingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyStoreBookingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreBookingsAsync", global::System.Type.EmptyTypes);

                // Returns List<StoreBookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters45: one int.
            /// </summary>
            static readonly Type[] ______typeParameters120 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreBookingByIdAsync(int bookingId)
            {
                // bookingId in slot 0.
                var ______arguments = new object[] { bookingId };

                // Resolves with ______typeParameters120.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreBookingByIdAsync", ______typeParameters120);

                // Returns ApiResponse<StoreBookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters46: one int.
            /// </summary>
            static readonly Type[] ______typeParameters121 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.CancelStoreBookingAsync(int bookingId)
            {
                // bookingId in slot 0.
                var ______arguments = new object[] { bookingId };

                // Resolves with ______typeParameters121.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CancelStoreBookingAsync", ______typeParameters121);

                // Returns StoreBookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyBookingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyBookingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyBookingsAsync", global::System.Type.EmptyTypes);

                // Returns List<StoreBookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters47: one bool.
            /// </summary>
            static readonly Type[] ______typeParameters122 = new global::System.Type[]{
                                                                                          typeof(bool)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreServicesAsync(bool includeInactive)
            {
                // includeInactive boxed at index 0.
                var ______arguments = new object[] { includeInactive };

                // Resolves with ______typeParameters122.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyStoreServicesAsync", ______typeParameters122);

                // Returns List<ServiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ServiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters48 for the explicit CreateServiceAsync.
            /// </summary>
            static readonly Type[] ______typeParameters123 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.CreateServiceDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateServiceAsync(global::Mobile_Core.Models.CreateServiceDto request)
            {
                // The service DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters123.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateServiceAsync", ______typeParameters123);

                // Returns ServiceDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters49: int then UpdateServiceDto.
            /// </summary>
            static readonly Type[] ______typeParameters124 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.UpdateServiceDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateServiceAsync(int serviceId, global::Mobile_Core.Models.UpdateServiceDto request)
            {
                // serviceId then the DTO.
                var ______arguments = new object[] { serviceId, request };

                // Resolves with ______typeParameters124.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateServiceAsync", ______typeParameters124);

                // Returns ServiceDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ServiceDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters50: one int.
            /// </summary>
            static readonly Type[] ______typeParameters125 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.DeleteServiceAsync(int serviceId)
            {
                // serviceId in slot 0.
                var ______arguments = new object[] { serviceId };

                // Resolves with ______typeParameters125.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteServiceAsync", ______typeParameters125);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters51: one string.
            /// </summary>
            static readonly Type[] ______typeParameters126 = new global::System.Type[]{
                                                                                          typeof(string)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreBookingsAsync(string status)
            {
                // status may be null and is passed on as a null element.
                var ______arguments = new object[] { status };

                // Resolves with ______typeParameters126.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetStoreBookingsAsync", ______typeParameters126);

                // Returns List<StoreBookingDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreBookingDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters52: {int, AcceptStoreBookingDto}, selecting the
            /// store-booking AcceptBookingAsync.
            /// </summary>
            static readonly Type[] ______typeParameters127 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.AcceptStoreBookingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.AcceptBookingAsync(int bookingId, global::Mobile_Core.Models.AcceptStoreBookingDto request)
            {
                // bookingId then AcceptStoreBookingDto.
                var ______arguments = new object[] { bookingId, request };

                // Same name as the BookingDto overload; ______typeParameters127 picks this one.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AcceptBookingAsync", ______typeParameters127);

                // Returns ApiResponse<StoreBookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters53: {int, DeclineStoreBookingDto}.
            /// </summary>
            static readonly Type[] ______typeParameters128 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.DeclineStoreBookingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.DeclineBookingAsync(int bookingId, global::Mobile_Core.Models.DeclineStoreBookingDto request)
            {
                // bookingId then DeclineStoreBookingDto.
                var ______arguments = new object[] { bookingId, request };

                // ______typeParameters128 selects the store-booking DeclineBookingAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters128);

                // Returns ApiResponse<StoreBookingDto>.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters54: one int.
            /// </summary>
            static readonly Type[] ______typeParameters129 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.CompleteBookingAsync(int bookingId)
            {
                // bookingId in slot 0.
                var ______arguments = new object[] { bookingId };

                // Resolves with ______typeParameters129.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteBookingAsync", ______typeParameters129);

                // Returns StoreBookingDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.StoreBookingDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters55: one int.
            /// </summary>
            static readonly Type[] ______typeParameters130 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetProviderAvailabilityAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters130.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProviderAvailabilityAsync", ______typeParameters130);

                // Returns ProviderAvailabilityDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters56: int then UpdateProviderAvailabilityDto.
            /// </summary>
            static readonly Type[] ______typeParameters131 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.UpdateProviderAvailabilityDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateProviderAvailabilityAsync(int id, global::Mobile_Core.Models.UpdateProviderAvailabilityDto request)
            {
                // id then the DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters131.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateProviderAvailabilityAsync", ______typeParameters131);

                // Returns ProviderAvailabilityDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters57: int then DateTime.
            /// </summary>
            static readonly Type[] ______typeParameters132 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::System.DateTime)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAvailableSlotsAsync(int id, global::System.DateTime date)
            {
                // id then date.
                var ______arguments = new object[] { id, date };

                // Resolves with ______typeParameters132.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableSlotsAsync", ______typeParameters132);

                // Returns List<AvailableSlotDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllProvidersAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetAllProvidersAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllProvidersAsync", global::System.Type.EmptyTypes);

                // Returns List<ProviderDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters58: int then AssignOrderDto.
            /// </summary>
            static readonly Type[] ______typeParameters133 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(global::Mobile_Core.Models.AssignOrderDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.AssignOrderToProviderAsync(int id, global::Mobile_Core.Models.AssignOrderDto request)
            {
                // id then the assignment DTO.
                var ______arguments = new object[] { id, request };

                // Resolves with ______typeParameters133.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AssignOrderToProviderAsync", ______typeParameters133);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetProfileAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetProfileAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProfileAsync", global::System.Type.EmptyTypes);

                // Returns UserProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters59 for the explicit UpdateProfileAsync.
            /// </summary>
            static readonly Type[] ______typeParameters134 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.UpdateProfileDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateProfileAsync(global::Mobile_Core.Models.UpdateProfileDto request)
            {
                // The profile DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters134.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateProfileAsync", ______typeParameters134);

                // Returns UserProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters60 for the explicit SubmitFeedbackAsync.
            /// </summary>
            static readonly Type[] ______typeParameters135 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.SubmitFeedbackDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.FeedbackDto>> global::Mobile_Core.Api.IJalvovioApiClient.SubmitFeedbackAsync(global::Mobile_Core.Models.SubmitFeedbackDto request)
            {
                // The feedback DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters135.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubmitFeedbackAsync", ______typeParameters135);

                // Returns FeedbackDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.FeedbackDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters61 for the explicit RegisterDeviceTokenAsync.
            /// </summary>
            static readonly Type[] ______typeParameters136 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.RegisterDeviceTokenDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.RegisterDeviceTokenAsync(global::Mobile_Core.Models.RegisterDeviceTokenDto request)
            {
                // The token DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters136.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RegisterDeviceTokenAsync", ______typeParameters136);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters62 for the explicit UnregisterDeviceTokenAsync.
            /// </summary>
            static readonly Type[] ______typeParameters137 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.UnregisterDeviceTokenDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.UnregisterDeviceTokenAsync(global::Mobile_Core.Models.UnregisterDeviceTokenDto request)
            {
                // The token DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters137.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UnregisterDeviceTokenAsync", ______typeParameters137);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NotificationDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetNotificationsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetNotificationsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetNotificationsAsync", global::System.Type.EmptyTypes);

                // Returns List<NotificationDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NotificationDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters63: one int.
            /// </summary>
            static readonly Type[] ______typeParameters138 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.MarkNotificationAsReadAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters138.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkNotificationAsReadAsync", ______typeParameters138);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.InvoiceDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyInvoicesAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetMyInvoicesAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMyInvoicesAsync", global::System.Type.EmptyTypes);

                // Returns List<InvoiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.InvoiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters64: one int.
            /// </summary>
            static readonly Type[] ______typeParameters139 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.InvoiceDetailDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetInvoiceByIdAsync(int invoiceId)
            {
                // invoiceId in slot 0.
                var ______arguments = new object[] { invoiceId };

                // Resolves with ______typeParameters139.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInvoiceByIdAsync", ______typeParameters139);

                // Returns InvoiceDetailDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.InvoiceDetailDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters65 for the explicit DownloadInvoicePdfAsync.
            /// </summary>
            static readonly Type[] ______typeParameters140 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<global::System.Net.Http.HttpResponseMessage> global::Mobile_Core.Api.IJalvovioApiClient.DownloadInvoicePdfAsync(int invoiceId)
            {
                // invoiceId in slot 0.
                var ______arguments = new object[] { invoiceId };

                // Resolves with ______typeParameters140; the declared HttpResponseMessage return
                // makes the builder return the response itself.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DownloadInvoicePdfAsync", ______typeParameters140);

                // The caller gets the undisposed HttpResponseMessage, must check its status, read
                // the PDF from Content, and dispose it afterwards.
                return await ((Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetZatcaProfileAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetZatcaProfileAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetZatcaProfileAsync", global::System.Type.EmptyTypes);

                // Returns ZatcaProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters66 for the explicit CreateOrUpdateZatcaProfileAsync.
            /// </summary>
            static readonly Type[] ______typeParameters141 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.UpdateZatcaProfileDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateOrUpdateZatcaProfileAsync(global::Mobile_Core.Models.UpdateZatcaProfileDto request)
            {
                // The profile DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters141.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateZatcaProfileAsync", ______typeParameters141);

                // Returns ZatcaProfileDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaProfileDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters67 for the explicit StartZatcaOnboardingAsync.
            /// </summary>
            static readonly Type[] ______typeParameters142 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.StartZatcaOnboardingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardStartResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.StartZatcaOnboardingAsync(global::Mobile_Core.Models.StartZatcaOnboardingDto request)
            {
                // The start DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters142.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("StartZatcaOnboardingAsync", ______typeParameters142);

                // Returns ZatcaOnboardStartResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardStartResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters68 for the explicit CompleteZatcaOnboardingAsync.
            /// </summary>
            static readonly Type[] ______typeParameters143 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.CompleteZatcaOnboardingDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardCompleteResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.CompleteZatcaOnboardingAsync(global::Mobile_Core.Models.CompleteZatcaOnboardingDto request)
            {
                // The completion DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters143.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteZatcaOnboardingAsync", ______typeParameters143);

                // Returns ZatcaOnboardCompleteResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ZatcaOnboardCompleteResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ZatcaInvoiceDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetZatcaInvoicesAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetZatcaInvoicesAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetZatcaInvoicesAsync", global::System.Type.EmptyTypes);

                // Returns List<ZatcaInvoiceDto>.
                return await ((Task<ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ZatcaInvoiceDto>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.InvoiceSettingsDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetInvoiceSettingsAsync()
            {
                // No arguments.
                var ______arguments = new object[] {  };

                // Empty signature for the explicit GetInvoiceSettingsAsync.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInvoiceSettingsAsync", global::System.Type.EmptyTypes);

                // Returns InvoiceSettingsDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.InvoiceSettingsDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters69 for the explicit UpdateInvoiceSettingsAsync.
            /// </summary>
            static readonly Type[] ______typeParameters144 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.UpdateInvoiceSettingsDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateInvoiceSettingsAsync(global::Mobile_Core.Models.UpdateInvoiceSettingsDto request)
            {
                // The settings DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters144.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateInvoiceSettingsAsync", ______typeParameters144);

                // Returns ApiResponse<object>.
                return await ((Task<ApiResponse<object>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters70 for the explicit CreateManualInvoiceAsync.
            /// </summary>
            static readonly Type[] ______typeParameters145 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.CreateManualInvoiceDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ManualInvoiceResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateManualInvoiceAsync(global::Mobile_Core.Models.CreateManualInvoiceDto request)
            {
                // The invoice DTO at index 0.
                var ______arguments = new object[] { request };

                // Resolves with ______typeParameters145.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateManualInvoiceAsync", ______typeParameters145);

                // Returns ManualInvoiceResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ManualInvoiceResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters71: one string.
            /// </summary>
            static readonly Type[] ______typeParameters146 = new global::System.Type[]{
                                                                                          typeof(string)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.ProductDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetProductByBarcodeAsync(string barcode)
            {
                // The barcode at index 0; null passes through as a null element.
                var ______arguments = new object[] { barcode };

                // Resolves with ______typeParameters146.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProductByBarcodeAsync", ______typeParameters146);

                // Returns ProductDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.ProductDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters72 for the explicit SaveProductAsync.
            /// </summary>
            static readonly Type[] ______typeParameters147 = new global::System.Type[]{
                                                                                          typeof(global::Mobile_Core.Models.SaveProductDto)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.SaveProductResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.SaveProductAsync(global::Mobile_Core.Models.SaveProductDto dto)
            {
                // dto at index 0.
                var ______arguments = new object[] { dto };

                // Resolves with ______typeParameters147.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SaveProductAsync", ______typeParameters147);

                // Returns SaveProductResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SaveProductResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters73: int, int.
            /// </summary>
            static readonly Type[] ______typeParameters148 = new global::System.Type[]{
                                                                                          typeof(int),
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<ApiResponse<global::Mobile_Core.Models.SyncProductsResultDto>> global::Mobile_Core.Api.IJalvovioApiClient.SyncOpenFoodFactsProductsAsync(int page, int pageSize)
            {
                // page then pageSize, told apart only by position.
                var ______arguments = new object[] { page, pageSize };

                // Resolves with ______typeParameters148.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SyncOpenFoodFactsProductsAsync", ______typeParameters148);

                // Returns SyncProductsResultDto.
                return await ((Task<ApiResponse<global::Mobile_Core.Models.SyncProductsResultDto>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters149: one int.
            /// </summary>
            static readonly Type[] ______typeParameters152 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<global::Mobile_Core.Models.DeliverySettingDto> global::Mobile_Core.Api.IJalvovioApiClient.GetDeliverySettingAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters152.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDeliverySettingAsync", ______typeParameters152);

                // A bare DeliverySettingDto, so a failed status throws ApiException here, just as
                // in the public twin.
                return await ((Task<global::Mobile_Core.Models.DeliverySettingDto>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters150: one int.
            /// </summary>
            static readonly Type[] ______typeParameters153 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<global::Mobile_Core.Models.QuickOrderCity> global::Mobile_Core.Api.IJalvovioApiClient.GetQuickOrderAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters153.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetQuickOrderAsync", ______typeParameters153);

                // A bare QuickOrderCity; non-success statuses surface as ApiException.
                return await ((Task<global::Mobile_Core.Models.QuickOrderCity>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Mirrors ______typeParameters151: one int.
            /// </summary>
            static readonly Type[] ______typeParameters154 = new global::System.Type[]{
                                                                                          typeof(int)
                                                                                      };

            /// <inheritdoc />
            async Task<object> global::Mobile_Core.Api.IJalvovioApiClient.AlarmQuickOrderAsync(int id)
            {
                // The boxed id in slot 0.
                var ______arguments = new object[] { id };

                // Resolves with ______typeParameters154.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AlarmQuickOrderAsync", ______typeParameters154);

                // An untyped object with no wrapper: the body is returned as read, and a failed
                // status throws ApiException rather than being returned.
                return await ((Task<object>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
        }
    }
}
