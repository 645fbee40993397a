using System.Collections.Generic;
using System.IO;
using LanvoNix.Main;
using LanvoNix.Util;
using Xunit;

namespace LanvoNix.Tests.Util
{
    public class XmlSerializerTests
    {
        [Fact]
        public void SettingDataSurvivesARoundTrip()
        {
            var path = Path.GetTempFileName();
            try
            {
                var data = SettingDataA3500E.GetDefaultSetting();
                data.IPAddressList = new List<uint> { 0x7F000001 };
                data.MeasRecorder = "recorder";

                Assert.True(XmlSerializer<SettingDataA3500E>.TrySaveData(path, data));
                Assert.True(XmlSerializer<SettingDataA3500E>.TryLoadData(path, out var loaded));
                Assert.Equal(data.IPAddressList, loaded.IPAddressList);
                Assert.Equal(data.ViewList, loaded.ViewList);
                Assert.Equal("recorder", loaded.MeasRecorder);
                Assert.Equal(data.AutoRefresh, loaded.AutoRefresh);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<SettingData><AutoRefresh>maybe</AutoRefresh>")]
        public void MissingOrMalformedFileGivesFalse(string content)
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                if (content != null) File.WriteAllText(path, content);
                Assert.False(XmlSerializer<SettingDataA3500E>.TryLoadData(path, out var loaded));
                Assert.Null(loaded);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void UnserializableDataGivesFalseWithAReason()
        {
            var ok = XmlSerializer<Dictionary<int, int>>.TrySaveDataToText(new Dictionary<int, int>(), out var text, out var error);
            Assert.False(ok);
            Assert.Null(text);
            Assert.False(string.IsNullOrEmpty(error));
        }
    }
}
