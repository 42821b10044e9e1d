/*
 * Calls a callback with its result, and skips the call when the callback is null.
 */
using System;

public static class CallbackExtensions
{
    public static void CallCallback<T>(this Action<T> callback, T result)
    {
        if (callback != null)
        {
            callback(result);
        }
    }
}
