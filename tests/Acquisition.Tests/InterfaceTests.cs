/*
 * Checks that enumerating interfaces, a static call that needs no session, gives img0 and img1 in
 * that order.
 */
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class InterfaceTests
    {
        [Fact]
        public void EnumerateInterfacesGivesBothInterfaces()
        {
            Assert.Equal(new[] { "img0", "img1" }, ImaqSession.EnumerateInterfaces());
        }
    }
}
