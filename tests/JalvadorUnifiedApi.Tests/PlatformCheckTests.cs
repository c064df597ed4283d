using System.Runtime.InteropServices;
using Jalvador.UnifiedApi;
using Xunit;

namespace JalvadorUnifiedApi.Tests
{
    public class PlatformCheckTests
    {
        [Fact]
        public void PcmcatConnectionNeedsWindows()
        {
            Assert.False(RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            var ex = Assert.Throws<JalvadorConnectionException>(() => JalvadorConnectionFactory.CreateConnectionPCMCAT());
            Assert.Equal(ErrorCode.ConnectionModule, ex.ErrorCode);
        }

        [Fact]
        public void Flex7ConnectionNeedsLinuxOnArm64()
        {
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64) return;
            var ex = Assert.Throws<JalvadorConnectionException>(() => JalvadorConnectionFactory.CreateConnectionFlex7());
            Assert.Equal(ErrorCode.ConnectionModule, ex.ErrorCode);
        }
    }
}
