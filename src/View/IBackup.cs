/*
 * Disposable backup that exposes its Watchable info.
 */
using System;

namespace LanvoNix.View
{
    public interface IBackup<T, U> : IDisposable where T : Watchable<U> 
    {
        T Info { get; }
    }
}
