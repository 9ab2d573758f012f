// Stand-in for the outside FFT class that Calculations uses: no registry serves it, so this is a
// small working replacement, written from its callers, with only the member that they call.
using System;

namespace fIRe
{
    class LomontFFT
    {
        /// <summary>
        /// In-place, unscaled radix-2 transform of interleaved real/imaginary pairs; the length of
        /// data is twice a power of two. forward == false gives exp(-i...), the transform that
        /// Calculations calls forward.
        /// </summary>
        public void FFT(double[] data, bool forward)
        {
            int n = data.Length / 2;
            if (n < 1 || (n & (n - 1)) != 0)
            {
                throw new ArgumentException("Data length must be twice a power of two.");
            }

            // Bit-reversal permutation
            for (int i = 0, j = 0; i < n; i++)
            {
                if (i < j)
                {
                    double re = data[2 * i], im = data[2 * i + 1];
                    data[2 * i] = data[2 * j];
                    data[2 * i + 1] = data[2 * j + 1];
                    data[2 * j] = re;
                    data[2 * j + 1] = im;
                }
                int bit = n >> 1;
                while (bit > 0 && (j & bit) != 0)
                {
                    j ^= bit;
                    bit >>= 1;
                }
                j |= bit;
            }

            double sign = forward ? 1.0 : -1.0;
            for (int size = 2; size <= n; size *= 2)
            {
                double angle = sign * 2.0 * Math.PI / size;
                double stepRe = Math.Cos(angle), stepIm = Math.Sin(angle);
                for (int start = 0; start < n; start += size)
                {
                    double wRe = 1.0, wIm = 0.0;
                    for (int k = 0; k < size / 2; k++)
                    {
                        int a = 2 * (start + k), b = 2 * (start + k + size / 2);
                        double tRe = data[b] * wRe - data[b + 1] * wIm;
                        double tIm = data[b] * wIm + data[b + 1] * wRe;
                        data[b] = data[a] - tRe;
                        data[b + 1] = data[a + 1] - tIm;
                        data[a] += tRe;
                        data[a + 1] += tIm;
                        double nextRe = wRe * stepRe - wIm * stepIm;
                        wIm = wRe * stepIm + wIm * stepRe;
                        wRe = nextRe;
                    }
                }
            }
        }
    }
}
