/*
 * Smooths 32-bit premultiplied ARGB bitmaps in three optional stages: a 3x3 median, a separable
 * Gaussian blur, then an unsharp mask. SmoothCustom chains them, and GaussianBlurSeparable builds
 * a normalized kernel with Gaussian1D and runs Convolve1D twice, horizontally and then vertically.
 * Each stage locks the bitmap bits, copies them to managed byte arrays, works on the colour bytes,
 * and writes into a new bitmap that the caller owns. The stages dispose the intermediates they
 * create but never their input. Per-pixel alpha is copied from the source pixel and never
 * filtered. HeatmapOptions holds default tuning values as public mutable fields.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace NORDABEX.Framework
{
    #region Smoothing primitives (bitmap, separable Gaussian, unsharp, median)

    /// <summary>
    /// Bitmap-level smoothing helpers.
    /// These functions operate on <see cref="Bitmap"/> (System.Drawing) objects and
    /// implement the pixel-domain smoothing stages used by the heatmap pipeline:
    /// separable Gaussian blur, unsharp masking, and 3×3 median filter.
    /// </summary>
    public static class HeatmapSmoother
    {
        /// <summary>
        /// Customized smoothing that also accepts radius/sigma and controls whether
        /// the 3x3 median is applied before smoothing.
        /// </summary>
        public static Bitmap SmoothCustom(Bitmap src, int radiusPx, double sigma, float unsharpAmount, int unsharpThreshold, bool useMedian3x3)
        {
            // A non-positive radius skips every stage, including the median and the unsharp mask,
            // and returns a clone the caller must dispose.
            if (radiusPx <= 0) return (Bitmap)src.Clone();

            // Optional median first
            Bitmap pre = null, tmp = null;
            try
            {
                // Cloning when the median is off lets the finally block dispose pre in both cases
                // without touching the caller's src.
                pre = useMedian3x3 ? Median3x3(src) : (Bitmap)src.Clone();
                tmp = GaussianBlurSeparable(pre, radiusPx, sigma);
                // The unsharp blur radius is half the main radius, with a floor of 1. For example,
                // radiusPx 5 gives 2 and radiusPx 1 gives 0, which becomes 1.
                int thr = Math.Max(1, radiusPx / 2);
                // UnsharpMask always returns a new bitmap, or a clone when amount is non-positive,
                // so disposing tmp and pre afterwards leaves the returned bitmap intact.
                return UnsharpMask(tmp, unsharpAmount, thr, unsharpThreshold);
            }
            finally
            {
                if (pre != null) pre.Dispose();
                if (tmp != null) tmp.Dispose();
            }
        }

        /// <summary>
        /// Separable Gaussian blur with radius and sigma (Bitmap → Bitmap).
        /// </summary>
        public static Bitmap GaussianBlurSeparable(Bitmap src, int radiusPx, double sigma)
        {
            if (radiusPx <= 0) return (Bitmap)src.Clone();
            // The kernel has 2*radiusPx+1 taps summing to about 1, so a uniform image keeps its
            // values.
            float[] kernel = Gaussian1D(radiusPx, sigma);

            Bitmap h = null; Bitmap v = null;
            // If the vertical pass throws, the horizontal intermediate is still disposed in the
            // finally block.
            try
            {
                // Horizontal pass
                h = Convolve1D(src, kernel, true);

                // Vertical pass
                v = Convolve1D(h, kernel, false);

                // Only the intermediate h is disposed, and v passes to the caller.
                return v;
            }
            finally
            {
                if (h != null) h.Dispose();
            }
        }

        /// <summary>
        /// Unsharp mask on Bitmap using premultiplied-safe lerp on RGB (alpha preserved).
        /// </summary>
        public static Bitmap UnsharpMask(Bitmap src, float amount, int blurRadiusPx, int threshold)
        {
            // These early exits return a clone rather than src so the caller can always dispose
            // the input and the result separately.
            if (amount <= 0f || blurRadiusPx <= 0) return (Bitmap)src.Clone();

            Bitmap blurred = null;
            // The inner blur sigma is half the radius with a floor of 0.8. For example, radius 2
            // gives sigma 1.0 and radius 1 gives 0.8.
            try
            {
                // blurred version
                blurred = GaussianBlurSeparable(src, blurRadiusPx, Math.Max(0.8, blurRadiusPx / 2.0));

                int w = src.Width, h = src.Height;
                var dst = new Bitmap(w, h, PixelFormat.Format32bppPArgb);

                // All three bitmaps are locked in the same format and size, so one stride and one
                // length index all three buffers.
                BitmapData sd = src.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
                BitmapData bd = blurred.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
                BitmapData dd = dst.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);

                try
                {
                    // For 32bpp the stride is a multiple of 4, so stepping i by 4 always lands on
                    // the first byte of a pixel.
                    int len = sd.Stride * h;
                    byte[] srcBuf = new byte[len];
                    byte[] blurBuf = new byte[len];
                    byte[] outBuf = new byte[len];

                    Marshal.Copy(sd.Scan0, srcBuf, 0, len);
                    Marshal.Copy(bd.Scan0, blurBuf, 0, len);

                    // Unsharp over R,G,B; keep A from source.
                    for (int i = 0; i < len; i += 4)
                    {
                        for (int c = 0; c < 3; c++)
                        {
                            int idx = i + c;
                            // Each channel is thresholded on its own. With src 200, blur 180 and
                            // threshold 10, diff 20 survives, and amount 0.5 gives 210. With
                            // threshold 25 the channel stays at 200.
                            int diff = srcBuf[idx] - blurBuf[idx];
                            if (Math.Abs(diff) < threshold) diff = 0; // threshold in 0..255 space
                            // The cast truncates toward zero before the 0..255 clamp, so 0.5 * 3
                            // adds 1, not 2.
                            int val = srcBuf[idx] + (int)(amount * diff);
                            if (val < 0) val = 0; else if (val > 255) val = 255;
                            outBuf[idx] = (byte)val;
                        }
                        outBuf[i + 3] = srcBuf[i + 3]; // preserve per-pixel alpha
                    }

                    Marshal.Copy(outBuf, 0, dd.Scan0, len);
                }
                finally
                {
                    // Unlocking in finally keeps all three bitmaps usable even when the copy loop
                    // throws, and dst is unlocked before it is returned.
                    src.UnlockBits(sd);
                    blurred.UnlockBits(bd);
                    dst.UnlockBits(dd);
                }

                return dst;
            }
            finally
            {
                if (blurred != null) blurred.Dispose();
            }
        }

        /// <summary>
        /// 3x3 median filter on non-edge pixels; border copied as-is.
        /// Essentially removes the 'salt-n-pepper' dots without blurring edges.
        /// </summary>
        public static Bitmap Median3x3(Bitmap src)
        {
            // Images one pixel high or wide have no interior; the edge copies then overlap and
            // reproduce the source unchanged.
            int w = src.Width, h = src.Height;
            var dst = new Bitmap(w, h, PixelFormat.Format32bppPArgb);

            BitmapData sd = src.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
            BitmapData dd = dst.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);

            try
            {
                int stride = sd.Stride;
                int bytes = stride * h;

                byte[] inBuf = new byte[bytes];
                byte[] outBuf = new byte[bytes];

                Marshal.Copy(sd.Scan0, inBuf, 0, bytes);

                // Copy edges straight through
                System.Buffer.BlockCopy(inBuf, 0, outBuf, 0, stride);
                // The bottom row is copied whole, like the top row above.
                System.Buffer.BlockCopy(inBuf, (h - 1) * stride, outBuf, (h - 1) * stride, stride);

                // This first loop copies the left and right pixels of each inner row, so the
                // median loop below only writes columns 1..w-2.
                for (int y = 1; y < h - 1; y++)
                {
                    int rowC = y * stride;

                    outBuf[rowC + 0] = inBuf[rowC + 0];
                    outBuf[rowC + 1] = inBuf[rowC + 1];
                    outBuf[rowC + 2] = inBuf[rowC + 2];
                    outBuf[rowC + 3] = inBuf[rowC + 3];

                    int lastX = (w - 1) * 4;
                    outBuf[rowC + lastX + 0] = inBuf[rowC + lastX + 0];
                    outBuf[rowC + lastX + 1] = inBuf[rowC + lastX + 1];
                    outBuf[rowC + lastX + 2] = inBuf[rowC + lastX + 2];
                    outBuf[rowC + lastX + 3] = inBuf[rowC + lastX + 3];
                }

                // Median of 3x3 for interior pixels
                for (int y = 1; y < h - 1; y++)
                {
                    int rowC = y * stride;
                    int rowT = (y - 1) * stride;
                    int rowB = (y + 1) * stride;

                    for (int x = 1; x < w - 1; x++)
                    {
                        int outIdx = rowC + x * 4;
                        // Alpha comes from the centre pixel only, matching the other stages.
                        outBuf[outIdx + 3] = inBuf[outIdx + 3]; // preserve per-pixel alpha

                        for (int c = 0; c < 3; c++) // R, G, B
                        {
                            // The window is refilled for every channel of every interior pixel.
                            byte[] win = new byte[9];
                            int k = 0;

                            // Collect 3x3 neighborhood for channel c
                            for (int j = -1; j <= 1; j++)
                            {
                                int rowOffset = (j == -1) ? rowT : (j == 0 ? rowC : rowB);
                                for (int i = -1; i <= 1; i++)
                                {
                                    int idx = rowOffset + (x + i) * 4 + c;
                                    win[k++] = inBuf[idx];
                                }
                            }

                            // True median
                            Array.Sort(win);
                            // After sorting nine values, index 4 is the median. A lone 255 among
                            // eight 10s yields 10, which is how isolated specks vanish. Channels
                            // are sorted independently, so R, G and B may come from different
                            // neighbours.
                            outBuf[outIdx + c] = win[4];
                        }
                    }
                }

                Marshal.Copy(outBuf, 0, dd.Scan0, bytes);
            }
            finally
            {
                src.UnlockBits(sd);
                dst.UnlockBits(dd);
            }

            return dst;
        }

        #region Helpers: Gaussian kernel & separable passes
        /// <summary>
        /// Runs one direction of the blur. radius is k.Length/2, so an 11-tap kernel gives 5.
        /// Out-of-range neighbours are clamped to the nearest edge pixel, which repeats border
        /// colours instead of darkening them.
        /// </summary>
        private static Bitmap Convolve1D(Bitmap src, float[] k, bool horizontal)
        {
            int w = src.Width, h = src.Height, radius = k.Length / 2;
            var dst = new Bitmap(w, h, PixelFormat.Format32bppPArgb);

            BitmapData sd = src.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
            BitmapData dd = dst.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);

            try
            {
                int stride = sd.Stride;
                int bytes = stride * h;
                byte[] inBuf = new byte[bytes];
                byte[] outBuf = new byte[bytes];
                Marshal.Copy(sd.Scan0, inBuf, 0, bytes);

                if (horizontal)
                {
                    for (int y = 0; y < h; y++)
                    {
                        int rowOffset = y * stride;
                        for (int x = 0; x < w; x++)
                        {
                            int i = rowOffset + x * 4;
                            float accB = 0, accG = 0, accR = 0, wsum = 0f;
                            // Bytes 0..2 are B, G and R in memory for this format, so the
                            // accumulators are named to match; byte 3 is alpha.
                            byte a0 = inBuf[i + 3]; // keep alpha simple (source A)

                            for (int j = -radius; j <= radius; j++)
                            {
                                int xx = x + j;
                                // For example, x=1 with radius 3 maps j=-3 to xx=-2, which is
                                // clamped to 0 so the left edge pixel is weighted again.
                                if (xx < 0) xx = 0; else if (xx > w - 1) xx = w - 1; // clamp
                                int idx = rowOffset + xx * 4;

                                float wgt = k[j + radius];
                                accB += inBuf[idx + 0] * wgt;
                                accG += inBuf[idx + 1] * wgt;
                                accR += inBuf[idx + 2] * wgt;
                                wsum += wgt;
                            }

                            // Normalize
                            outBuf[i + 0] = (byte)Clamp(accB / wsum);
                            outBuf[i + 1] = (byte)Clamp(accG / wsum);
                            outBuf[i + 2] = (byte)Clamp(accR / wsum);
                            outBuf[i + 3] = a0;
                        }
                    }
                }
                else
                {
                    for (int y = 0; y < h; y++)
                    {
                        int rowOffset = y * stride;
                        for (int x = 0; x < w; x++)
                        {
                            int i = rowOffset + x * 4;
                            float accB = 0, accG = 0, accR = 0, wsum = 0f;
                            byte a0 = inBuf[i + 3];

                            for (int j = -radius; j <= radius; j++)
                            {
                                int yy = y + j;
                                if (yy < 0) yy = 0; else if (yy > h - 1) yy = h - 1; // clamp
                                // The vertical pass steps whole rows by stride while keeping the
                                // same column offset.
                                int idx = yy * stride + x * 4;

                                float wgt = k[j + radius];
                                accB += inBuf[idx + 0] * wgt;
                                accG += inBuf[idx + 1] * wgt;
                                accR += inBuf[idx + 2] * wgt;
                                wsum += wgt;
                            }

                            outBuf[i + 0] = (byte)Clamp(accB / wsum);
                            outBuf[i + 1] = (byte)Clamp(accG / wsum);
                            outBuf[i + 2] = (byte)Clamp(accR / wsum);
                            outBuf[i + 3] = a0;
                        }
                    }
                }

                Marshal.Copy(outBuf, 0, dd.Scan0, bytes);
            }
            finally
            {
                src.UnlockBits(sd);
                dst.UnlockBits(dd);
            }

            return dst;
        }

        /// <summary>
        /// Samples exp(-i²/(2σ²)) for i in -radius..radius and divides by the sum. For example,
        /// radius 1 and sigma 1 give 0.607, 1, 0.607, which normalizes to about 0.274, 0.452,
        /// 0.274.
        /// </summary>
        private static float[] Gaussian1D(int radius, double sigma)
        {
            int size = radius * 2 + 1;
            var k = new float[size];
            double denom = 2.0 * sigma * sigma;
            double sum = 0.0;

            int idx = 0;
            for (int i = -radius; i <= radius; i++)
            {
                // i*i is computed in int, then divided by the double denom, so the exponent is
                // evaluated in double.
                double v = Math.Exp(-(i * i) / denom);
                k[idx] = (float)v;
                sum += v;
                idx++;
            }

            // Normalize to sum=1
            for (int i = 0; i < size; i++)
                k[i] = (float)(k[i] / sum);

            return k;
        }

        /// <summary>
        /// Clamps to the byte range and truncates toward zero rather than rounding.
        /// </summary>
        private static int Clamp(double v)
        {
            if (v < 0) return 0;
            if (v > 255) return 255;
            return (int)v;
        }
        #endregion
    }

    #endregion Smoothing primitives (bitmap, separable Gaussian, unsharp, median)

    #region Heatmap options 

    /// <summary>
    /// Optional knobs you can tweak without breaking the default pipeline.
    /// </summary>
    public sealed class HeatmapOptions
    {
        // Alpha shaping: low->high across radius
        public float AlphaGlobal = 0.55f;
        /// <summary>
        /// These are public fields, not properties, so each new instance starts from these literal
        /// values and callers can overwrite them directly.
        /// </summary>
        public double AlphaStart = 0.05;
        public double AlphaEnd = 0.22;
        public double AlphaGamma = 1.20;

        // Supersampling factor (>=1). 2 = draw at 2x then downsample.
        public int Oversample = 2;

        // Optional kernel controls
        public double? GridStepDeg = null;
        /// <summary>
        /// Being nullable lets an unset value be told apart from any explicit number, including
        /// zero.
        /// </summary>
        public int? RadiusPx = null;
        public double? Sigma = null;

        // Where to smooth
        public SmoothingStage Stage = SmoothingStage.Field;
        /// <summary>
        /// Kernel has no initializer, so it starts at the default value of its type.
        /// </summary>
        public CubicKernel Kernel;

        // Whether to run the 3x3 median before smoothing at the supersampled canvas
        public bool ApplyMedian = true;

        // Optional detail recovery if Field-cubic feels too flat
        public float UnsharpAmount = 0f;        // 0.5..1.0 typical, 0 = off

        // Composite order
        public BlendOrder Order = BlendOrder.BasemapAbove;

        /// <summary>
        /// Each call returns a fresh instance, so changing one caller's options never affects
        /// another's.
        /// </summary>
        public static HeatmapOptions Default() => new HeatmapOptions();
    }

    #endregion Heatmap options
}
