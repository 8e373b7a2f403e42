// The stateful region behind the ad-hoc components and overlay regions: it keeps one state object
// and runs the user's Create/Init/Update/Notify delegates on it.
using System;

namespace Elementa;

/// <summary>
/// Keeps a state of type TState between calls. Update hands in the four delegates of the current frame;
/// the Invoke methods run one of them on the state (creating it first when there is none) and keep the
/// state the delegate returns. Reset drops the state, so the next call starts from Create again.
/// </summary>
public class StatefulRegion<TState, TInit, TUpdateResult, TNotification, TNotifyResult> : IDisposable
    where TState : class
{
    Func<TState> create;
    Func<TState, TInit, TState> init;
    Func<TState, Tuple<TState, TUpdateResult>> update;
    Func<TState, TNotification, Tuple<TState, TNotifyResult>> notify;
    TState state;

    public void Update(Func<TState> create, Func<TState, TInit, TState> init, Func<TState, Tuple<TState, TUpdateResult>> update, Func<TState, TNotification, Tuple<TState, TNotifyResult>> notify)
    {
        this.create = create;
        this.init = init;
        this.update = update;
        this.notify = notify;
    }

    TState State => state ??= create?.Invoke();

    public void InvokeInit(TInit input)
    {
        var s = State;
        if (init != null)
            SetState(init(s, input));
    }

    public TUpdateResult InvokeUpdate()
    {
        var s = State;
        if (update == null)
            return default;
        var result = update(s);
        if (result == null)
            return default;
        SetState(result.Item1);
        return result.Item2;
    }

    public TNotifyResult InvokeNotify(TNotification notification)
    {
        var s = State;
        if (notify == null)
            return default;
        var result = notify(s, notification);
        if (result == null)
            return default;
        SetState(result.Item1);
        return result.Item2;
    }

    public void Reset()
    {
        (state as IDisposable)?.Dispose();
        state = null;
    }

    // A returned state may be a copy that shares its parts with the old one, so the old one is not disposed.
    void SetState(TState newState) => state = newState;

    public void Dispose() => Reset();
}
