using Xunit;
namespace fIRe.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void Fft()
        {
            var c = new Calculations();
            var sine = new double[1024];
            for (int i = 0; i < sine.Length; i++) sine[i] = System.Math.Sin(2 * System.Math.PI * 64 * i / 1024.0);
            var r = c.calculateFFT(sine, 1024, false);
            int peak = 0; for (int i = 0; i < r.module.Length; i++) if (r.module[i] > r.module[peak]) peak = i; Assert.Equal(64, peak);
        }
    }
}
