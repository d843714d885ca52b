using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>
    /// 015 lazy-loads related rows while it still reads a query (SQL Server's MARS); Npgsql allows
    /// one open reader per connection. A strategy that "retries" makes EF6 read each result fully
    /// before the next command.
    /// </summary>
    public class BufferingStrategy : IDbExecutionStrategy
    {
        public bool RetriesOnFailure { get { return true; } }
        public void Execute(Action operation) { operation(); }
        public TResult Execute<TResult>(Func<TResult> operation) { return operation(); }
        public System.Threading.Tasks.Task ExecuteAsync(Func<System.Threading.Tasks.Task> operation, System.Threading.CancellationToken cancellationToken) { return operation(); }
        public System.Threading.Tasks.Task<TResult> ExecuteAsync<TResult>(Func<System.Threading.Tasks.Task<TResult>> operation, System.Threading.CancellationToken cancellationToken) { return operation(); }
    }
    public class BufferingConfiguration : DbConfiguration
    {
        public BufferingConfiguration() { SetExecutionStrategy("Npgsql", () => new BufferingStrategy()); }
    }
}
