using System;
using LanvoNix.Util;
using Xunit;

namespace LanvoNix.Tests.Util
{
    public class AResultTests
    {
        [Fact]
        public void ThrowingCallIsCaughtIntoError()
        {
            var result = AResult.Try<int>(() => { throw new InvalidOperationException("x"); }, false);
            Assert.False(result.IsValid);
            Assert.IsType<InvalidOperationException>(result.Error);

            var action = AResult.Try(() => { throw new TimeoutException(); }, false);
            Assert.False(action.IsValid);
            Assert.IsType<TimeoutException>(action.Error);
        }

        [Fact]
        public void ReturningCallGivesItsData()
        {
            var result = AResult.Try(() => 42);
            Assert.True(result.IsValid);
            Assert.Equal(42, result.Data);
            Assert.Null(result.Error);
        }
    }
}
