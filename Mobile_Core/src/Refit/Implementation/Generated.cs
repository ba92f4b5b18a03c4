#pragma warning disable
namespace Refit.Implementation
{
    using System.Text.Json;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using global::Refit;

    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Mobile_CoreRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class GeneratedMobile_Core
    {
        /// <summary>
        /// Runs once when the module loads and does nothing itself. The DynamicDependency attribute
        /// keeps every member of GeneratedMobile_Core, including the nested client, from being
        /// removed when the app is trimmed. Without it, the client could be stripped because nothing
        /// names it directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
            global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All,
            typeof(GeneratedMobile_Core))]
        public static void Initialize() {}
    }
}
