// Part of the phone stand-in: the UI thread. Work posted to it runs in order on one thread, and
// awaits made on it come back to it, as on a phone.
using System.Collections.Concurrent;
using System.Diagnostics.Metrics;
using Microsoft.Maui.Dispatching;

namespace Phone;

public sealed class UiThread : SynchronizationContext
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;
    private int _pending;
    private long _lastWork = Environment.TickCount64;
    private long _requests;
    private readonly MeterListener _http = new();

    public UiThread()
    {
        _thread = new Thread(Run) { IsBackground = true, Name = "UI" };
        _thread.Start();
        // HTTP requests in flight count as work to wait for, as their answers come back to this thread.
        _http.InstrumentPublished = (instrument, listener) =>
        {
            if (instrument is { Meter.Name: "System.Net.Http", Name: "http.client.active_requests" })
            {
                listener.EnableMeasurementEvents(instrument);
            }
        };
        _http.SetMeasurementEventCallback<long>((_, change, _, _) =>
        {
            Interlocked.Add(ref _requests, change);
            Interlocked.Exchange(ref _lastWork, Environment.TickCount64);
        });
        _http.Start();
    }

    public bool IsCurrent => Thread.CurrentThread == _thread;

    public void Post(Action action)
    {
        Interlocked.Increment(ref _pending);
        _queue.Add(action);
    }

    public override void Post(SendOrPostCallback d, object? state) => Post(() => d(state));

    public override void Send(SendOrPostCallback d, object? state) => Invoke(() => d(state));

    /// <summary>Runs the action on the UI thread and waits for it.</summary>
    public T Invoke<T>(Func<T> func)
    {
        if (IsCurrent)
        {
            return func();
        }
        var done = new TaskCompletionSource<T>();
        Post(() =>
        {
            try { done.SetResult(func()); }
            catch (Exception e) { done.SetException(e); }
        });
        return done.Task.GetAwaiter().GetResult();
    }

    public void Invoke(Action action) => Invoke(() => { action(); return true; });

    /// <summary>Waits until the UI thread and the network have had nothing to do for the given time.</summary>
    public void WaitIdle(int quietMilliseconds = 200)
    {
        while (Volatile.Read(ref _pending) > 0 || Interlocked.Read(ref _requests) > 0 || Environment.TickCount64 - Interlocked.Read(ref _lastWork) < quietMilliseconds)
        {
            Thread.Sleep(20);
        }
    }

    private void Run()
    {
        SetSynchronizationContext(this);
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine($"! The app threw: {e.GetType().Name}: {e.Message}");
            }
            finally
            {
                Interlocked.Exchange(ref _lastWork, Environment.TickCount64);
                Interlocked.Decrement(ref _pending);
            }
        }
    }
}

public sealed class UiDispatcherProvider(UiThread ui) : IDispatcherProvider, IDispatcher
{
    public IDispatcher GetForCurrentThread() => this;

    public bool IsDispatchRequired => !ui.IsCurrent;

    public bool Dispatch(Action action)
    {
        ui.Post(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => ui.Post(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => throw new NotSupportedException("The app uses no dispatcher timers.");
}
