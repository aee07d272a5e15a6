// PLACEHOLDER: removed once the real tests are in.
using Xunit;
namespace CopyToSmartphone.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void SettingsLoad()
        {
            Assert.Equal("C", Properties.Settings.Default.HKKeyCopy);
            Assert.NotNull(Properties.Resources.altc);
        }
    }
}
