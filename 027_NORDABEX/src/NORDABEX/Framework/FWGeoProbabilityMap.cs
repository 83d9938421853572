/*
 * Renders a probability heatmap from scattered lat/lon scores onto an equirectangular background
 * bitmap and returns a new composited bitmap. Generate snaps the points to a regular grid, with
 * NaN for empty cells. It samples that grid bicubically at every oversampled output pixel,
 * averages back down to background resolution, normalizes to 0..1, and optionally blurs and
 * sharpens. Composite then picks a palette colour and an alpha for each value. The options object
 * passed in is modified in place, longitude wraps in sampling and blurring while latitude clamps,
 * and any exception is logged and answered with the background argument itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.Framework
{
    /// <summary>
    /// Heatmap sferica (equirettangolare) che segue questi passi:
    /// gridding del campo -&gt; upsampling -&gt; normalizzazione -&gt; smoothing -&gt; color mapping (LUT su palette) -&gt;
    /// alpha probability (smoothstep fra &lt;code&gt;AlphaStart&lt;/code&gt; e &lt;code&gt;AlphaEnd&lt;/code&gt;, poi &lt;i&gt;^γ&lt;/i&gt;) -&gt;
    /// compositing sul basamappa.
    /// </summary>
    public static class FWGeoProbabilityMap
    {
        /// <summary>
        /// Overload semplificato: parte dalle opzioni predefinite e imposta alpha globale, kernel e oversample.
        /// </summary>
        /// <param name="background">Basamappa in formato &lt;c&gt;Bitmap&lt;/c&gt; (equirettangolare, 2:1)</param>
        /// <param name="points">Lista di &lt;c&gt;PointScore&lt;/c&gt; (lat, lon, valore grezzo)</param>
        /// <param name="palette">Palette come &lt;c&gt;Bitmap&lt;/c&gt; larga N pixel, letta sulla riga a metà altezza</param>
        /// <param name="alpha">Alpha globale (0..1) applicato alla mappa di alpha-prob</param>
        /// <param name="kernel">Kernel interpolativo cubico per l'upsampling del campo</param>
        /// <param name="oversample">Fattore di sovra-campionamento (1..4) per il gridding</param>
        /// <returns>Bitmap equirettangolare compositata (32bpp PArgb)</returns>
        public static Bitmap Generate(Bitmap background,
                                      List<PointScore> points,
                                      Bitmap palette,
                                      float alpha = 0.55f,
                                      CubicKernel kernel = CubicKernel.CatmullRom,
                                      int oversample = 2)
        {
            // Starting from the defaults means only alpha, curve end, gamma, kernel and oversample
            // differ here; stage, radius, sigma, unsharp amount and AlphaStart all come from
            // HeatmapOptions.Default().
            HeatmapOptions options = HeatmapOptions.Default();
            options.AlphaGlobal = alpha;

            // AlphaEnd = 0.55 e γ = 1.35
            options.AlphaEnd = 0.55;
            options.AlphaGamma = 1.35;
            options.Kernel = kernel;
            options.Oversample = oversample;

            // The full overload clamps AlphaGlobal and Oversample again, so out-of-range values
            // passed here are tolerated.
            return Generate(background, points, palette, options);
        }

        /// <summary>
        /// Overload completo con &lt;c&gt;HeatmapOptions&lt;/c&gt;: punto di ingresso principale.
        /// </summary>
        public static Bitmap Generate(Bitmap background,
                                      List<PointScore> points,
                                      Bitmap palette,
                                      HeatmapOptions options)
        {
            try
            {
                // Validation runs inside the try, so these argument exceptions are caught below,
                // logged and not rethrown; a null background therefore yields a null result.
                if (background == null) { throw new ArgumentNullException(nameof(background)); }
                if (palette == null) { throw new ArgumentNullException(nameof(palette)); }
                if (points == null || points.Count == 0) { throw new ArgumentException("No valid coordinate-value pairs provided"); }
                // The 2:1 ratio matches PixelToLatLon, which spreads 360 degrees over the width
                // and 180 over the height, so one output pixel covers the same angle in both
                // directions.
                if (background.Width != 2 * background.Height) { throw new ArgumentException("L'immagine di sfondo deve avere rapporto larghezza:altezza = 2:1 (equirettangolare)."); }
                if (options == null) { options = HeatmapOptions.Default(); }

                // These writes go to the caller's options object, so the caller sees the clamped
                // values afterwards; Oversample 0 becomes 1 and 7 becomes 4.
                options.AlphaGlobal = Clamp01(options.AlphaGlobal);
                options.Oversample = Math.Max(1, Math.Min(4, options.Oversample));

                // 1) Allinea i dati alla griglia nativa dei campioni
                (float[,] grid, double latStep, double lonStep, double latOrigin, double lonOrigin) = AlignToGrid(points);
                int width = background.Width;
                int height = background.Height;

                // 2) Sovra-campionamento
                int factor = options.Oversample;
                // Example: a 2048x1024 background with factor 2 gives a 4096x2048 sample field,
                // four samples per final pixel.
                int hiWidth = width * factor;
                int hiHeight = height * factor;
                float[,] hiField = new float[hiHeight, hiWidth];
                // Each parallel iteration writes only its own row of hiField and only reads the
                // shared grid, so rows need no locking.
                Parallel.For(0, hiHeight, row =>
                {
                    for (int col = 0; col < hiWidth; col++)
                    {
                        (double lat, double lon) = PixelToLatLon(col, row, hiWidth, hiHeight);
                        // The lat/lon comes from the pixel's top-left corner, not its centre. The
                        // value is bicubic when no nearby sample is missing and bilinear
                        // otherwise, and the bilinear value is itself NaN when any of its four
                        // corners is NaN.
                        hiField[row, col] = SampleBicubic(grid, lat, lon, latStep, lonStep, latOrigin, lonOrigin, options.Kernel);
                    }
                });

                // 3) Media dei blocchi oversample x oversample (ritorno alla risoluzione dello sfondo)
                float[,] field = new float[height, width];
                // Because hiWidth and hiHeight are exact multiples of factor, each block from
                // hiRow to hiRow+factor-1 stays inside hiField; one NaN sample makes the whole
                // block average NaN.
                Parallel.For(0, height, row =>
                {
                    int hiRow = row * factor;
                    for (int col = 0; col < width; col++)
                    {
                        int hiCol = col * factor;
                        double sum = 0;
                        for (int dy = 0; dy < factor; dy++)
                        {
                            for (int dx = 0; dx < factor; dx++)
                            {
                                sum += hiField[hiRow + dy, hiCol + dx];
                            }
                        }
                        // With factor 2 the divisor is 4, e.g. samples 0.2, 0.4, 0.6 and 0.8
                        // average to 0.5; with factor 1 this copies hiField unchanged.
                        field[row, col] = (float)(sum / (factor * factor));
                    }
                });

                // 4) Normalizzazione 0..1 del campo
                Normalize(field, width, height);

                // 5) Smoothing sul campo: se lo stage è Field, il kernel gaussiano viene applicato qui
                int radius = SmoothingRadius(options, width, Math.Max(latStep, lonStep));
                // The radius uses the coarser of the two data steps. When no Sigma is given it
                // follows the radius: radius 6 gives sigma 3.6, and radius 2 hits the floor of
                // 1.2.
                double sigma = options.Sigma.HasValue ? options.Sigma.Value : Math.Max(1.2, radius * 0.6);
                // Any Stage other than Field leaves the field unblurred here, and an explicit
                // RadiusPx of 0 also turns smoothing off.
                if (options.Stage == SmoothingStage.Field && radius > 0)
                {
                    GaussianBlur(field, width, height, radius, sigma);
                    if (options.UnsharpAmount > 0)
                    {
                        // The sharpening blur is narrower than the main one: radius 6 with sigma
                        // 3.6 gives radius 3 with sigma 1.8, so contrast is restored on a smaller
                        // scale than it was smoothed.
                        double sharpSigma = Math.Max(0.8, sigma * 0.5);
                        int sharpRadius = Math.Max(1, radius / 2);
                        UnsharpMask(field, width, height, sharpRadius, sharpSigma, options.UnsharpAmount);
                    }
                }

                // 6) Compositing: l'alpha usa la curva smoothstep^γ
                return Composite(background, field, palette,
                    options.AlphaGlobal, options.AlphaStart, options.AlphaEnd, options.AlphaGamma);
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Error, NORDABEX.Framework.FWBasic.FWGeoProbabilityMap_GC, NORDABEX.Framework.FWBasic.FWGeoProbabilityMap_Generate, 151);
                // This is the caller's own background instance, not a copy, so a caller that
                // disposes the result also disposes its input in the failure case.
                return background;
            }
        }

        #region Compositing

        /// <summary>
        /// Compositing dell'overlay su sfondo usando l'alpha probability e il colore dalla palette.
        /// Usa lock bits per performance O(W×H) con pixel diretti invece di SetPixel/GetPixel.
        /// </summary>
        private unsafe static Bitmap Composite(Bitmap background, float[,] field, Bitmap palette, float alphaGlobal, double alphaStart, double alphaEnd, double alphaGamma)
        {
            int offset;
            double value;
            int x;
            double prob;
            int index, y;
            int width = background.Width, height = background.Height;
            // The result is a new fully opaque bitmap of the background's size; field is indexed
            // [y, x], so it needs at least height rows and width columns.
            Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppPArgb);

            // Palette: campionata sulla riga a metà altezza
            Color[] colors = ReadPalette(palette);
            // colorCount is at least 1, so colorCount - 1 in the index formula below is never
            // negative.
            int colorCount = Math.Max(1, colors.Length);

            alphaGlobal = Clamp01(alphaGlobal);

            // Hermite smoothstep: 0 at or below edge0, 1 at or above edge1, t*t*(3-2t) in between;
            // e.g. t 0.5 gives 0.5 and t 0.25 gives 0.15625.
            Func<double, double, double, double> smoothstep = (v, edge0, edge1) =>
            {
                if (v <= edge0) { return 0.0; }
                if (v >= edge1) { return 1.0; }
                double t = (v - edge0) / (edge1 - edge0);
                return t * t * (3.0 - 2.0 * t);
            };
            // Locking both bitmaps as 32bpp PArgb gives 4 bytes per pixel in B, G, R, A order,
            // which the x*4 offsets rely on; LockBits converts the source if it is stored in
            // another format.
            BitmapData srcData = background.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
            BitmapData dstData = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);

            try
            {
                // Rows are processed serially, and Stride is used instead of width*4 because rows
                // may be padded.
                for (y = 0; y < height; y++)
                {
                    byte* srcRow = (byte*)srcData.Scan0 + y * srcData.Stride;
                    byte* dstRow = (byte*)dstData.Scan0 + y * dstData.Stride;

                    for (x = 0; x < width; x++)
                    {
                        offset = x * 4;
                        int bg = srcRow[offset + 0]; // B
                        int gg = srcRow[offset + 1]; // G
                        int rg = srcRow[offset + 2]; // R

                        // Clamping keeps both the alpha curve and the palette index below inside
                        // their valid ranges.
                        value = field[y, x];
                        if (value < 0) value = 0; else if (value > 1) value = 1;

                        // Mappa alpha-prob con smoothstep fra inizio e fine, più γ opzionale
                        if (alphaEnd <= alphaStart + 1e-9)
                            prob = (value > alphaStart) ? 1.0 : 0.0;
                        else
                            prob = smoothstep(value, alphaStart, alphaEnd);

                        // The value first passes through the smoothstep, or through a hard 0/1
                        // step at alphaStart when the end does not exceed the start; a gamma above
                        // 1 then lowers mid values. Example with alphaStart 0.2, alphaEnd 0.55 and
                        // gamma 1.35: value 0.4 gives t 0.571, smoothstep 0.606, then 0.509, and
                        // AlphaGlobal 0.55 makes the final alpha about 0.28.
                        if (alphaGamma != 1.0) prob = Math.Pow(prob, alphaGamma);

                        double a = alphaGlobal * prob;
                        // Zero alpha copies the background pixel and forces alpha 255, skipping
                        // the palette lookup for every pixel whose probability is zero.
                        if (a <= 0)
                        {
                            // Sfondo invariato (per performance: direttamente sulla riga di destinazione)
                            dstRow[offset + 0] = (byte)bg;
                            dstRow[offset + 1] = (byte)gg;
                            dstRow[offset + 2] = (byte)rg;
                            dstRow[offset + 3] = 255;
                        }
                        else
                        {
                            // The index truncates: with a 256-pixel palette, value 0.5 gives 127,
                            // and only value 1.0 reaches 255.
                            index = (int)(value * (colorCount - 1));
                            if (index < 0) index = 0;
                            if (index >= colorCount) index = colorCount - 1;
                            Color src = colors[index];

                            // Compositing lineare in "unpremultiplied"
                            double inv = 1.0 - (a > 1.0 ? 1.0 : a);
                            // Each channel is background*(1-a) + palette*a; e.g. background red
                            // 100, palette red 200 and a 0.28 give 72 + 56 = 128, which is then
                            // truncated and clamped to 0..255.
                            int rOut = (int)(rg * inv + src.R * (1.0 - inv));
                            int gOut = (int)(gg * inv + src.G * (1.0 - inv));
                            int bOut = (int)(bg * inv + src.B * (1.0 - inv));

                            dstRow[offset + 0] = (byte)(bOut < 0 ? 0 : (bOut > 255 ? 255 : bOut));
                            dstRow[offset + 1] = (byte)(gOut < 0 ? 0 : (gOut > 255 ? 255 : gOut));
                            dstRow[offset + 2] = (byte)(rOut < 0 ? 0 : (rOut > 255 ? 255 : rOut));
                            // Output alpha is always 255, so the stored premultiplied channels
                            // equal the straight colour values.
                            dstRow[offset + 3] = 255;
                        }
                    }
                }
            }
            finally
            {
                // Both bitmaps are unlocked even if the loop throws, so the background stays
                // usable when Generate returns it from its catch.
                background.UnlockBits(srcData);
                result.UnlockBits(dstData);
            }

            return result;
        }
        #endregion

        #region Stage helpers

        /// <summary>
        /// Separable Gaussian blur done in place: a horizontal pass into temp, then a vertical pass
        /// back into field, both with the same normalized 1D kernel. This costs 2*(2*radius+1) taps
        /// per pixel instead of (2*radius+1) squared.
        /// </summary>
        private static void GaussianBlur(float[,] field, int width, int height, int radius, double sigma)
        {
            if (radius <= 0) { return; }

            int col, offset, row;
            float clamped;
            int xx2, yy2;
            double sumV;
            double sumH;

            float[] kernel = GaussianKernel(radius, sigma);
            float[,] temp = new float[height, width];

            for (row = 0; row < height; row++)
            {
                for (col = 0; col < width; col++)
                {
                    sumH = 0;
                    for (offset = -radius; offset <= radius; offset++)
                    {
                        // Columns wrap because the map is periodic in longitude; a single add or
                        // subtract of width assumes radius is smaller than width.
                        xx2 = col + offset; if (xx2 < 0) xx2 += width; else if (xx2 >= width) xx2 -= width;
                        sumH += field[row, xx2] * kernel[offset + radius];
                    }
                    temp[row, col] = (float)sumH;
                }
            }

            for (row = 0; row < height; row++)
            {
                for (col = 0; col < width; col++)
                {
                    sumV = 0;
                    for (offset = -radius; offset <= radius; offset++)
                    {
                        // Rows clamp to the first and last row instead of wrapping, since the top
                        // and bottom edges of the map are not adjacent.
                        yy2 = row + offset; if (yy2 < 0) yy2 = 0; else if (yy2 > height - 1) yy2 = height - 1;
                        sumV += temp[yy2, col] * kernel[offset + radius];
                    }
                    clamped = (float)sumV;
                    // The kernel sums to 1, so a field already in 0..1 stays there apart from
                    // rounding; the clamp bounds the result to 0..1 either way.
                    if (clamped < 0) clamped = 0; else if (clamped > 1) clamped = 1;
                    field[row, col] = clamped;
                }
            }
        }

        /// <summary>
        /// Unsharp mask: the field is copied and blurred in place, then each value becomes original
        /// + amount*(original - blurred), clamped to 0..1. Example: original 0.6, blurred 0.5 and
        /// amount 0.5 give 0.65.
        /// </summary>
        private static void UnsharpMask(float[,] field, int width, int height, int radius, double sigma, float amount)
        {
            if (amount <= 0 || radius <= 0) { return; }

            int dd, ee, row, col;
            float clamped;
            // The copy is needed because GaussianBlur overwrites field, and the difference must be
            // taken against the unblurred values.
            float[,] original = new float[height, width];

            for (row = 0; row < height; row++)
            {
                for (col = 0; col < width; col++)
                {
                    original[row, col] = field[row, col];
                }
            }

            GaussianBlur(field, width, height, radius, sigma);

            for (dd = 0; dd < height; dd++)
            {
                for (ee = 0; ee < width; ee++)
                {
                    clamped = original[dd, ee] + amount * (original[dd, ee] - field[dd, ee]);
                    if (clamped < 0) clamped = 0; else if (clamped > 1) clamped = 1;
                    field[dd, ee] = clamped;
                }
            }
        }

        #endregion

        #region Driver & upsampling helpers

        /// <summary>
        /// Costruisce l'overlay ARGB premoltiplicato dal campo, alla stessa risoluzione della griglia.
        /// </summary>
        private unsafe static Bitmap BuildOverlay(float[,] field, Bitmap palette, float alphaGlobal, double alphaStart, double alphaEnd, double alphaGamma)
        {
            double value;
            int row, col, k;
            byte* ptr;
            byte alphaByte;

            // Dimensioni sorgente: [rows = lat/height, cols = lon/width]
            int height = field.GetLength(0);
            int width = field.GetLength(1);

            // Bitmap destinazione nella stessa risoluzione della griglia
            Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppPArgb);

            // Palette lookup and alpha curve follow Composite's rules, but with no separate
            // hard-threshold branch: when start equals end, the smoothstep itself gives 0 at or
            // below the start and 1 above it.
            Color[] colors = ReadPalette(palette);
            int colorCount = Math.Max(1, colors.Length);

            alphaGlobal = Clamp01(alphaGlobal);

            Func<double, double, double, double> smoothstep = (v, edge0, edge1) =>
            {
                if (v <= edge0) { return 0.0; }
                if (v >= edge1) { return 1.0; }
                double t = (v - edge0) / (edge1 - edge0);
                return t * t * (3.0 - 2.0 * t);
            };

            BitmapData bd = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);
            try
            {
                for (row = 0; row < height; row++)
                {
                    ptr = (byte*)bd.Scan0 + row * bd.Stride;

                    for (col = 0; col < width; col++)
                    {
                        value = field[row, col];
                        if (value < 0) value = 0; else if (value > 1) value = 1;

                        k = (int)(value * (colorCount - 1));
                        if (k < 0) k = 0;
                        if (k >= colorCount) k = colorCount - 1;

                        Color c = colors[k];

                        double a = smoothstep(value, alphaStart, alphaEnd);
                        if (alphaGamma != 1.0) a = Math.Pow(a, alphaGamma);

                        // The alpha byte truncates: AlphaGlobal 0.55 at full probability gives
                        // 140.25, stored as 140.
                        alphaByte = (byte)(255.0 * alphaGlobal * a);

                        // Premultiplied ARGB
                        int pr = (c.R * alphaByte + 127) / 255;
                        // Channels are premultiplied with rounding through +127: red 200 at alpha
                        // 128 gives (25600 + 127) / 255 = 100, and at alpha 0 every channel
                        // becomes 0.
                        int pg = (c.G * alphaByte + 127) / 255;
                        int pb = (c.B * alphaByte + 127) / 255;

                        int o = col * 4;
                        ptr[o + 0] = (byte)pb;
                        ptr[o + 1] = (byte)pg;
                        ptr[o + 2] = (byte)pr;
                        ptr[o + 3] = alphaByte;
                    }
                }
            }
            finally
            {
                result.UnlockBits(bd);
            }

            return result;
        }

        /// <summary>
        /// Draws the background and then the overlay with SourceOver into a new PArgb bitmap of the
        /// background's size, so the overlay's alpha decides how much of it shows. The overlay is
        /// drawn at its own size from the top-left corner.
        /// </summary>
        private static Bitmap ComposeOver(Bitmap background, Bitmap overlay)
        {
            Bitmap composed = new Bitmap(background.Width, background.Height, PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(composed))
            {
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.DrawImage(background, 0, 0);
                g.DrawImage(overlay, 0, 0);
            }
            return composed;
        }

        /// <summary>
        /// Uses the same settings as ComposeOver with the draw order reversed, so the background
        /// lies on top. Wherever the background is opaque it hides the overlay completely; the
        /// overlay shows only through transparent or partly transparent background pixels.
        /// </summary>
        private static Bitmap ComposeUnder(Bitmap background, Bitmap overlay)
        {
            Bitmap composed = new Bitmap(background.Width, background.Height, PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(composed))
            {
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.DrawImage(overlay, 0, 0);

                g.DrawImage(background, 0, 0);
            }
            return composed;
        }

        /// <summary>
        /// Copies the alpha byte of each pixel, read as 32bpp PArgb, into a row-major array of
        /// Width*Height entries at index row*Width + col.
        /// </summary>
        private unsafe static byte[] ExtractAlpha(Bitmap image)
        {
            int row, col;
            int w = image.Width, h = image.Height;
            BitmapData data;

            byte[] alphas = new byte[w * h];

            data = image.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppPArgb);
            try
            {
                for (row = 0; row < h; row++)
                {
                    byte* ptr = (byte*)data.Scan0 + row * data.Stride;
                    for (col = 0; col < w; col++)
                    {
                        alphas[row * w + col] = ptr[(col * 4) + 3];
                    }
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
            return alphas;
        }

        /// <summary>
        /// Writes alphas[row*Width + x] into the A byte of each pixel, so the array must hold at
        /// least Width*Height entries in the row-major order ExtractAlpha produces.
        /// </summary>
        private unsafe static void ApplyAlpha(Bitmap image, byte[] alphas)
        {
            int row, x;
            int w = image.Width;
            BitmapData data;
            int height = image.Height;

            // Scrive l'alpha nel canale A di ogni pixel
            data = image.LockBits(new Rectangle(0, 0, w, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);
            try
            {
                for (row = 0; row < height; row++)
                {
                    byte* ptr = (byte*)data.Scan0 + row * data.Stride;
                    for (x = 0; x < w; x++)
                    {
                        ptr[(x * 4) + 3] = alphas[row * w + x];
                    }
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        /// <summary>
        /// Allinea i dati puntuali a una griglia lat/lon costruita sulle coordinate distinte dei dati.
        /// Ritorna la griglia (float, NaN dove manca il dato) e i parametri geografici di mapping.
        /// </summary>
        private static (float[,] grid, double latStep, double lonStep, double latOrigin, double lonOrigin) AlignToGrid(List<PointScore> points)
        {
            // 1) Coordinate distinte e ordinate dei dati
            double[] latitudes = points.Select(p => p.Latitude).Distinct().OrderBy(v => v).ToArray();
            // The distinct sorted values define the axes: one grid row per distinct latitude, one
            // column per distinct longitude, with row 0 holding the smallest latitude.
            double[] longitudes = points.Select(p => p.Longitude).Distinct().OrderBy(v => v).ToArray();
            // Only an empty points list can reach this, and Generate rejects that before calling.
            if (latitudes.Length == 0 || longitudes.Length == 0)
            {
                throw new ArgumentException("No valid coordinate-value pairs provided");
            }

            // 2) Passo tra i primi due campioni
            int cols, rows, row, col;
            float[,] grid;
            // The step comes from the first two distinct values only, so the data are treated as
            // evenly spaced; with one distinct value the step defaults to 1.0. Example: latitudes
            // -90, -87.5 and -85 give latStep 2.5.
            double latStep = latitudes.Length > 1 ? latitudes[1] - latitudes[0] : 1.0;
            double lonStep = longitudes.Length > 1 ? longitudes[1] - longitudes[0] : 1.0;

            // 3) Origine griglia
            double latOrigin = latitudes.First();
            double lonOrigin = longitudes.First();

            // 4) Allocazione griglia
            rows = latitudes.Length;
            cols = longitudes.Length;
            // Cells start as NaN so that positions with no data point can be told apart from a
            // real zero; both samplers react to NaN.
            grid = new float[rows, cols];
            for (row = 0; row < rows; row++)
            {
                for (col = 0; col < cols; col++)
                {
                    grid[row, col] = float.NaN;
                }
            }

            // 5) Scrittura nella griglia nativa
            foreach (PointScore point in points)
            {
                // Each point snaps to the nearest index with Math.Round, which rounds halves to
                // even. Indices outside the grid are dropped, and when several points share a
                // cell, the last one in the list wins. Example: latitude -86.2 with origin -90 and
                // step 2.5 gives 1.52, so index 2.
                int latIndex = (int)Math.Round((point.Latitude - latOrigin) / latStep);
                int lonIndex = (int)Math.Round((point.Longitude - lonOrigin) / lonStep);
                if (latIndex >= 0 && latIndex < rows && lonIndex >= 0 && lonIndex < cols)
                {
                    grid[latIndex, lonIndex] = point.Value;
                }
            }
            return (grid, latStep, lonStep, latOrigin, lonOrigin);
        }

        /// <summary>
        /// Campionamento bicubico a lat/lon arbitrari. Wrap periodico in longitudine per mappe sferiche.
        /// Se mancano campioni nella ricostruzione, ricade nel bilineare.
        /// </summary>
        private static float SampleBicubic(float[,] grid, double lat, double lon, double latStep, double lonStep, double latOrigin, double lonOrigin, CubicKernel kernel)
        {
            int i, row, col;
            double rowPos;
            int[] rowIdx, colIdx;
            double[] colWeights;
            float v0, v1, v2, v3;
            double sum;

            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);

            // The row position is in grid units and clamped to the data's latitude range, so
            // latitudes above or below the data repeat the edge row.
            rowPos = (lat - latOrigin) / latStep;
            rowPos = Math.Max(0, Math.Min(rows - 1, rowPos));

            // The column position wraps modulo cols, treating cols*lonStep degrees as a full turn.
            // Example: lonOrigin -180, lonStep 2.5, cols 144 and lon 179 give 143.6, which blends
            // column 143 with column 0.
            double colPos = WrapCoordinate((lon - lonOrigin) / lonStep, cols);

            row = (int)Math.Floor(rowPos);
            col = (int)Math.Floor(colPos);

            double rowFrac = rowPos - row;
            double colFrac = colPos - col;

            // The four taps per axis are floor-1 to floor+2. Rows clamp at the edge while columns
            // wrap, so near the data's first or last latitude the same edge row can appear more
            // than once.
            rowIdx = new int[] { Math.Max(0, row - 1), row, Math.Min(rows - 1, row + 1), Math.Min(rows - 1, row + 2) };
            colIdx = new int[] { WrapIndex(col - 1, cols), WrapIndex(col, cols), WrapIndex(col + 1, cols), WrapIndex(col + 2, cols) };

            colWeights = CubicWeights(colFrac, kernel);
            // The weights depend only on the fractional parts; for Catmull-Rom at fraction 0.5
            // they are -0.0625, 0.5625, 0.5625 and -0.0625, summing to 1. The negative outer
            // weights let results overshoot the sample range, and Normalize later absorbs this.
            double[] rowWeights = CubicWeights(rowFrac, kernel);

            sum = 0;
            for (i = 0; i < 4; i++)
            {
                v0 = grid[rowIdx[i], colIdx[0]];
                v1 = grid[rowIdx[i], colIdx[1]];
                v2 = grid[rowIdx[i], colIdx[2]];
                v3 = grid[rowIdx[i], colIdx[3]];
                // A single NaN among the 16 taps abandons the bicubic sum and restarts the whole
                // sample bilinearly from the same coordinates.
                if (float.IsNaN(v0) || float.IsNaN(v1) || float.IsNaN(v2) || float.IsNaN(v3))
                {
                    return SampleBilinear(grid, lat, lon, latStep, lonStep, latOrigin, lonOrigin);
                }

                double rowValue = colWeights[0] * v0 + colWeights[1] * v1 + colWeights[2] * v2 + colWeights[3] * v3;
                sum += rowWeights[i] * rowValue;
            }
            return (float)sum;
        }

        private static float SampleBilinear(float[,] grid, double lat, double lon, double latStep, double lonStep, double latOrigin, double lonOrigin)
        {
            double rowPos;
            int row, col;
            double rowFrac;

            int rows = grid.GetLength(0), cols = grid.GetLength(1);

            rowPos = (lat - latOrigin) / latStep;
            rowPos = Math.Max(0, Math.Min(rows - 1, rowPos));

            double colPos = WrapCoordinate((lon - lonOrigin) / lonStep, cols);

            row = (int)Math.Floor(rowPos);
            // Only the next row needs clamping, because rowPos is already within 0..rows-1; the
            // next column wraps across the longitude seam instead.
            int nextRow = Math.Min(row + 1, rows - 1);

            col = (int)Math.Floor(colPos);
            int nextCol = WrapIndex(col + 1, cols);

            rowFrac = rowPos - row;
            double colFrac = colPos - col;

            double v00 = grid[row, col];
            double v10 = grid[nextRow, col];
            double v01 = grid[row, nextCol];
            double v11 = grid[nextRow, nextCol];

            // Interpolates along latitude first, then longitude; under IEEE arithmetic any NaN
            // corner, even one with zero weight, makes the result NaN.
            double left = (1 - rowFrac) * v00 + rowFrac * v10;
            double right = (1 - rowFrac) * v01 + rowFrac * v11;

            return (float)((1 - colFrac) * left + colFrac * right);
        }

        /// <summary>
        /// Pesi cubici separabili 1D a 4 tap, famiglia (B,C): Catmull-Rom, B-spline e Mitchell.
        /// </summary>
        private static double[] CubicWeights(double t, CubicKernel kernel)
        {
            double b, c;
            switch (kernel)
            {
                // Any kernel other than CatmullRom and BSpline uses B = C = 1/3. Catmull-Rom
                // passes through the samples: at fraction 0 its weights are 0, 1, 0, 0. B-spline
                // smooths instead: at fraction 0 its weights are 1/6, 2/3, 1/6, 0.
                case CubicKernel.CatmullRom: b = 0.0; c = 0.5; break;
                case CubicKernel.BSpline: b = 1.0; c = 0.0; break;
                default: b = 1.0 / 3.0; c = 1.0 / 3.0; break;
            }
            // The four arguments are the distances from the sample point to taps floor-1, floor,
            // floor+1 and floor+2, matching the index order built in SampleBicubic.
            return new double[]
            {
                CubicKernelValue(1.0 + t, b, c),
                CubicKernelValue(t,       b, c),
                CubicKernelValue(1.0 - t, b, c),
                CubicKernelValue(2.0 - t, b, c)
            };
        }

        /// <summary>
        /// Kernel cubico (B,C) valutato per un singolo argomento (già traslato).
        /// </summary>
        private static double CubicKernelValue(double x, double b, double c)
        {
            // Piecewise cubic in |x|: one polynomial below 1, another from 1 up to 2, and zero
            // beyond, so each sample touches exactly four taps. With Catmull-Rom, x 0 gives 1, x 1
            // gives 0 and x 1.5 gives -0.0625.
            x = Math.Abs(x);
            if (x < (double)1)
            {
                return ((12 - (9 * b) - (6 * c)) * x * x * x + (-18 + (12 * b) + (6 * c)) * x * x + (6 - (2 * b))) / 6;
            }
            else if (x < (double)2)
            {
                return ((0 - b - (6 * c)) * x * x * x + (6 * b + (30 * c)) * x * x + ((-12) * b - (48 * c)) * x + (8 * b + (24 * c))) / 6;
            }
            else
            {
                return 0;
            }
        }

        private static (double lat, double lon) PixelToLatLon(int x, int y, int width, int height)
        {
            // Maps pixel corners linearly: x 0 gives -180 and x = width/2 gives 0. Row 0 is
            // latitude 90, and latitude drops 180/height per row, so the last row sits one step
            // above -90 and the last column one step below 180.
            double lon = x * 360.0 / width - 180.0;
            return (90.0 - y * 180.0 / height, lon);
        }

        /// <summary>
        /// Normalizza min-max in 0..1 su un campo float[,] (in-place, parallelo sulle righe).
        /// Ignora i NaN nel calcolo del range e li normalizza a 0.
        /// </summary>
        private static void Normalize(float[,] field, int width, int height)
        {
            float min, max, value;

            // 1) Calcola min/max in modo seriale
            min = 0f;
            max = 0f;

            int row, col;
            // The first non-NaN value seeds both min and max; NaN cells are skipped, so they never
            // affect the range.
            bool found = false;
            for (row = 0; row < height; row++)
            {
                for (col = 0; col < width; col++)
                {
                    value = field[row, col];
                    if (float.IsNaN(value)) continue; // ignora valori non definiti
                    if (!found)
                    {
                        min = max = value;
                        found = true;
                    }
                    else
                    {
                        if (value < min) { min = value; }
                        if (value > max) { max = value; }
                    }
                }
            }

            // An all-NaN or flat field becomes all zeros, which leaves the plain background
            // showing wherever alphaStart is 0 or more.
            if (!found || Math.Abs(max - min) < 1e-12f)
            {
                // Campo costante o vuoto -> imposta 0 e ferma
                Parallel.For(0, height, r =>
                {
                    for (int c = 0; c < width; c++)
                    {
                        field[r, c] = 0f;
                    }
                });
                return;
            }

            // 2) Normalizzazione in parallelo sulle righe
            Parallel.For(0, height, r =>
            {
                for (int c = 0; c < width; c++)
                {
                    float v = field[r, c];
                    // NaN becomes min and therefore 0; other values scale linearly, e.g. min -2,
                    // max 6 and value 2 give 0.5.
                    if (float.IsNaN(v)) { v = min; }
                    field[r, c] = (v - min) / (max - min);
                }
            });
        }

        #endregion

        /// <summary>
        /// Calcola il raggio in pixel dello smoothing gaussiano sul campo.
        /// Il risultato è sempre compreso fra 2 e 16 px, salvo raggio esplicito nelle opzioni.
        /// </summary>
        private static int SmoothingRadius(HeatmapOptions options, int width, double dataStepDeg)
        {
            if (options.RadiusPx.HasValue)
            {
                // An explicit radius bypasses the 2..16 limits; negative values become 0, which
                // disables the blur in Generate.
                return Math.Max(0, options.RadiusPx.Value);
            }
            double stepDeg = options.GridStepDeg.HasValue ? options.GridStepDeg.Value : dataStepDeg;
            if (stepDeg <= 0) { stepDeg = 3.0; } // default ~3 gradi
            // The radius is a third of one grid step in pixels. Example: width 2048 with step 2.5
            // degrees gives 2048*2.5/360/3 = 4.74, rounded to 5; the 3-degree fallback on the same
            // width gives 5.69, rounded to 6.
            int radius = (int)Math.Round(width * stepDeg / 360.0 / 3.0);
            if (radius < 2)
            {
                radius = 2; // blob troppo piccoli su immagini larghe
            }
            if (radius > 16) { radius = 16; }
            return radius;
        }

        private static Color[] ReadPalette(Bitmap palette)
        {
            // Reads one colour per palette column from the middle row via GetPixel, left to right,
            // so the left edge maps to field value 0 and the right edge to 1; a palette 1 pixel
            // high reads row 0.
            int count = Math.Max(1, palette.Width);
            int middleRow = Math.Max(0, palette.Height / 2);
            Color[] colors = new Color[count];
            for (int i = 0; i < count; i++) colors[i] = palette.GetPixel(i, middleRow);
            return colors;
        }

        private static float[] GaussianKernel(int radius, double sigma)
        {
            int j, i;
            float[] k;
            double sum;
            int index;
            // Builds 2*radius+1 weights exp(-i*i/(2*sigma*sigma)) and divides them by their sum so
            // they total 1. Example with radius 2 and sigma 1.2: raw 0.249, 0.707, 1, 0.707, 0.249
            // normalize to about 0.086, 0.243, 0.343, 0.243, 0.086.
            int size = radius * 2 + 1;
            k = new float[size];
            double ex;
            double den = 2 * sigma * sigma;
            sum = 0;
            for (i = -radius, index = 0; i <= radius; i++, index++)
            {
                ex = Math.Exp(-(i * i) / den);
                k[index] = (float)ex;
                sum += ex;
            }
            for (j = 0; j < size; j++)
            {
                k[j] = (float)(k[j] / sum);
            }
            return k;
        }

        private static int WrapIndex(int index, int count)
        {
            // C# % keeps the sign of the dividend, so -1 % 144 is -1 and is shifted to 143; count
            // must be positive.
            int mod = index % count;
            if (mod < 0) return mod + count;
            return mod;
        }

        private static double WrapCoordinate(double value, int count)
        {
            // Floor-based modulo that also works for negative values: -1.5 with count 144 gives
            // 142.5, and 144.2 gives about 0.2.
            return value - Math.Floor(value / count) * count;
        }

        private static float Clamp01(float value)
        {
            // A NaN input fails both comparisons and is returned unchanged.
            return value < 0 ? 0.0f : (value > 1.0f ? 1.0f : value);
        }
    }
}
