/*
 * Checks how the request-number repository hands out counters per request type. Each test takes a
 * fresh type from Database.NewKey, so counters left by earlier runs cannot interfere. Next opens
 * and disposes its own factory for every call, so each number comes from a separate context. A
 * number is the type followed by the count padded to five digits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;

namespace Zentavio.Ba.Bpm.Data.Tests
{
    public class RequestNumberTests
    {
        public RequestNumberTests()
        {
            // Moves the connection strings to PGPORT before any factory reads them.
            Database.EnsurePort();
        }

        private static string Next(string requestType)
        {
            using (var factory = new DravotraDatabaseFactory())
                return new ZentavioRequestNumberRepository(factory).GetNextRequestNumber(requestType);
        }

        [Fact]
        public void NewType_StartsAtOne_AndCountsUp()
        {
            var type = Database.NewKey("T");

            // A type never seen before starts at 1, giving the type followed by 00001, and then
            // 00002.
            Assert.Equal(type + "00001", Next(type));
            Assert.Equal(type + "00002", Next(type));
            // The stored counter holds the last number issued, which is 2 after two calls.
            Assert.Equal(2, Database.Scalar("dravotra", "SELECT \"RequestNumber\" FROM dbo.\"ZENTAVIORequestNumber\" WHERE \"RequestType\" = @p0", type));
        }
    
        [Fact]
        public void AnotherLetterCase_SharesTheCounter()
        {
            var type = Database.NewKey("c");

            Next(type.ToUpperInvariant());

            // The lower-case call continues the counter that the upper-case call started at 1, and
            // the returned number keeps the caller's casing.
            Assert.Equal(type.ToLowerInvariant() + "00002", Next(type.ToLowerInvariant()));
            // Exactly one row matches the type in any casing, so casing does not split the
            // counter.
            Assert.Equal(1L, Database.Scalar("dravotra", "SELECT COUNT(*) FROM dbo.\"ZENTAVIORequestNumber\" WHERE UPPER(\"RequestType\") = @p0", type.ToUpperInvariant()));
        }

        [Fact]
        public void ConcurrentCallers_GetDistinctNumbers()
        {
            var type = Database.NewKey("P");

            // Eight calls run at once on eight threads. Sorted, they must give exactly 1 through
            // 8, so no number is skipped or handed out twice.
            var numbers = Enumerable.Range(0, 8).AsParallel().WithDegreeOfParallelism(8)
                .Select(i => Next(type)).ToList();

            Assert.Equal(Enumerable.Range(1, 8).Select(i => type + i.ToString("00000")), numbers.OrderBy(n => n));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void BlankType_GivesNoNumber(string type)
        {
            // Both null and empty types give null instead of a number.
            Assert.Null(Next(type));
        }
    }
}
