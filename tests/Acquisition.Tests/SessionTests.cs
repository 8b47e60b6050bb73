using System;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class SessionTests
    {
        [Fact]
        public void OpeningWithoutAnInterfaceNameThrowsBeforeTheDriver()
        {
            Assert.Equal("interfaceName", Assert.Throws<ArgumentNullException>(() => new ImaqSession(null)).ParamName);
            Assert.Equal("interfaceName", Assert.Throws<ArgumentException>(() => new ImaqSession("")).ParamName);
        }
    }
}
