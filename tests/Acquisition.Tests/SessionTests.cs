/*
 * Checks opening and closing sessions. Argument errors for the interface name are raised as .NET
 * exceptions. Reset restores default attributes. A second Close throws, and a driver error from an
 * unknown interface keeps its code and message.
 */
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
            // A null name gives ArgumentNullException and an empty name gives ArgumentException.
            // Both name the interfaceName parameter.
            Assert.Equal("interfaceName", Assert.Throws<ArgumentNullException>(() => new ImaqSession(null)).ParamName);
            Assert.Equal("interfaceName", Assert.Throws<ArgumentException>(() => new ImaqSession("")).ParamName);
        }

        [Fact]
        public void OpenResetCloseThenASecondCloseThrows()
        {
            ImaqSession session = new ImaqSession("img0");
            session.Attributes[ImaqStandardAttribute.FrameWait].SetValue(250);
            session.Reset();
            // Reset discards the 250 set above and FrameWait reads its default, 5000.
            Assert.Equal(5000, session.Attributes[ImaqStandardAttribute.FrameWait].GetValue());
            session.Close();
            // The session is not in a using block because it is closed explicitly. The second
            // Close throws ObjectDisposedException.
            Assert.Throws<ObjectDisposedException>(() => session.Close());
        }

        [Fact]
        public void OpeningAnUnknownInterfaceThrowsTheDriverError()
        {
            ImaqException e = Assert.Throws<ImaqException>(() => new ImaqSession("img9"));
            Assert.Equal(ImaqError.NoInterfaceFound, e.Error);
            // An unknown interface raises an ImaqException with code NoInterfaceFound and the
            // message shown.
            Assert.Equal("No interface of that name was found.", e.Message);
        }
    }
}
