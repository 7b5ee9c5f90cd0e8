// Stand-in for the app's back-end: the deterministic, smooth pseudo-random fields its weather is computed from.
using System;

namespace ForecastServer
{
    /// <summary>
    /// Stable hashing (SplitMix64, never string.GetHashCode) and value noise: the same inputs give
    /// the same numbers in every process, so the same request in the same hour gets the same answer.
    /// </summary>
    public static class Noise
    {
        static ulong Mix(ulong x)
        {
            x += 0x9E3779B97F4A7C15UL;
            x = (x ^ (x >> 30)) * 0xBF58476D1CE4E5B9UL;
            x = (x ^ (x >> 27)) * 0x94D049BB133111EBUL;
            return x ^ (x >> 31);
        }

        /// <summary>A number in [0, 1) from the inputs.</summary>
        public static double Hash01(long a, long b, long c, int channel)
        {
            ulong h = Mix((ulong)a ^ Mix((ulong)b ^ Mix((ulong)c ^ Mix((ulong)(uint)channel))));
            return (h >> 11) * (1.0 / (1UL << 53));
        }

        static double Smooth(double t) => t * t * (3 - 2 * t);

        /// <summary>Value noise in [0, 1], smooth in x, y and t, with lattice cells of size 1.</summary>
        public static double Value3(double x, double y, double t, int channel)
        {
            long x0 = (long)Math.Floor(x), y0 = (long)Math.Floor(y), t0 = (long)Math.Floor(t);
            double fx = Smooth(x - x0), fy = Smooth(y - y0), ft = Smooth(t - t0);
            double Lerp(double a, double b, double f) => a + (b - a) * f;
            double c000 = Hash01(x0, y0, t0, channel), c100 = Hash01(x0 + 1, y0, t0, channel);
            double c010 = Hash01(x0, y0 + 1, t0, channel), c110 = Hash01(x0 + 1, y0 + 1, t0, channel);
            double c001 = Hash01(x0, y0, t0 + 1, channel), c101 = Hash01(x0 + 1, y0, t0 + 1, channel);
            double c011 = Hash01(x0, y0 + 1, t0 + 1, channel), c111 = Hash01(x0 + 1, y0 + 1, t0 + 1, channel);
            double a0 = Lerp(Lerp(c000, c100, fx), Lerp(c010, c110, fx), fy);
            double a1 = Lerp(Lerp(c001, c101, fx), Lerp(c011, c111, fx), fy);
            return Lerp(a0, a1, ft);
        }

        /// <summary>Value noise in [0, 1], smooth in x and y.</summary>
        public static double Value2(double x, double y, int channel) => Value3(x, y, 0.5, channel);

        /// <summary>A coordinate rounded to a grid, as an integer key for hashing.</summary>
        public static long Cell(double value, double step) => (long)Math.Round(value / step);
    }
}
