/*
 * Tests the key table both ways: Windows keys looked up into Phyre codes and readable names, and
 * an exception for a Phyre channel with no entry.
 */
using System;
using System.Windows.Forms;
using KeyMapping;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class KeyMappingTests
    {
        [Fact]
        public void LookupFindsOnlyPlainMappedKeysAndUnknownChannelsThrow()
        {
            Key key;
            Assert.True(Data.lookup(Keys.RShiftKey, out key));
            Assert.Equal(Phyre.InputChannel_Key_Right_Shift, key.phyreCode);
            Assert.Equal("RShift", key.readable);

            Assert.False(Data.lookup(Keys.F13, out key));
            // Keys.A combined with the Shift modifier is not found, so only plain key values
            // match.
            Assert.False(Data.lookup(Keys.A | Keys.Shift, out key));

            Assert.Throws<Exception>(() => Key.fromPhyreCode(Phyre.InputChannel_Key_AccentGrave));
        }
    }
}
