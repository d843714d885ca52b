/*
 * Contract for a disposable source that hands out one database context type.
 */
using System;

namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public interface IDatabaseFactory<out TContext> : IDisposable
    {
        TContext Get();
    }
}
