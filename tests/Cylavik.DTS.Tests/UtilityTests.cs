/*
 * Checks how Utility splits a file name from its extension and how it turns status values into
 * text and back.
 */
using Cylavik.DTS.Core.Utils;
using Xunit;

namespace Cylavik.DTS.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void FileNameAndExtensionSplitAtTheLastDot()
        {
            // Only the last dot splits the name, so .01201001 stays in the name part.
            Assert.Equal("txt", Utility.getExtOfFile("BC010124.01201001.txt"));
            Assert.Equal("BC010124.01201001", Utility.getNameOfFile("BC010124.01201001.txt"));
            // With no dot, the extension is empty and the whole name is kept.
            Assert.Equal(string.Empty, Utility.getExtOfFile("README"));
            Assert.Equal("README", Utility.getNameOfFile("README"));
        }

        [Fact]
        public void StatusTextsMatchTheStatusComboBoxes()
        {
            // Status 1 and 0 map to the combo box texts, and each text maps back to its number.
            Assert.Equal("Hoạt động", Utility.TrangThaiFromInt(1));
            Assert.Equal("Không hoạt động", Utility.TrangThaiFromInt(0));
            Assert.Equal(1, Utility.StringToTrangThai("Hoạt động"));
            Assert.Equal(0, Utility.StringToTrangThai("Không hoạt động"));
        }
    }
}
