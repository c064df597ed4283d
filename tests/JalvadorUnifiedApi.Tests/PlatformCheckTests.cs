/*
 * Checks that asking the factory for a PCMCAT connection off Windows throws with
 * ErrorCode.ConnectionModule; on Windows the test returns without checking.
 */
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
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return;
            var ex = Assert.Throws<JalvadorConnectionException>(() => JalvadorConnectionFactory.CreateConnectionPCMCAT());
            Assert.Equal(ErrorCode.ConnectionModule, ex.ErrorCode);
        }
    }
}
