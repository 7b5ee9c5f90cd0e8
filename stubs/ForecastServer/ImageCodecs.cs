// Stand-in for the app's back-end: a small RGB canvas with minimal PNG and GIF writers for its generated pictures.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ForecastServer
{
    /// <summary>An RGB picture with a few drawing helpers.</summary>
    public sealed class Canvas
    {
        public Canvas(int width, int height)
        {
            Width = width;
            Height = height;
            Pixels = new byte[width * height * 3];
        }

        public int Width { get; }
        public int Height { get; }
        /// <summary>R, G, B per pixel, row by row from the top.</summary>
        public byte[] Pixels { get; }

        static byte B(double v) => (byte)Math.Max(0, Math.Min(255, Math.Round(v)));

        public void Set(int x, int y, double r, double g, double b)
        {
            if (x < 0 || y < 0 || x >= Width || y >= Height)
                return;
            int i = (y * Width + x) * 3;
            Pixels[i] = B(r);
            Pixels[i + 1] = B(g);
            Pixels[i + 2] = B(b);
        }

        /// <summary>Lays a colour over a pixel with an opacity of alpha (0 to 1).</summary>
        public void Blend(int x, int y, double r, double g, double b, double alpha)
        {
            if (x < 0 || y < 0 || x >= Width || y >= Height)
                return;
            int i = (y * Width + x) * 3;
            Pixels[i] = B(Pixels[i] + (r - Pixels[i]) * alpha);
            Pixels[i + 1] = B(Pixels[i + 1] + (g - Pixels[i + 1]) * alpha);
            Pixels[i + 2] = B(Pixels[i + 2] + (b - Pixels[i + 2]) * alpha);
        }

        public void Get(int x, int y, out byte r, out byte g, out byte b)
        {
            int i = (y * Width + x) * 3;
            r = Pixels[i];
            g = Pixels[i + 1];
            b = Pixels[i + 2];
        }

        public void FillRect(int x0, int y0, int w, int h, double r, double g, double b)
        {
            for (int y = y0; y < y0 + h; y++)
                for (int x = x0; x < x0 + w; x++)
                    Set(x, y, r, g, b);
        }

        // A 3x5 pixel font for the clock and short labels: digits, ':' and a few letters.
        static readonly Dictionary<char, string> Glyphs = new Dictionary<char, string>
        {
            ['0'] = "111101101101111", ['1'] = "010110010010111", ['2'] = "111001111100111", ['3'] = "111001111001111",
            ['4'] = "101101111001001", ['5'] = "111100111001111", ['6'] = "111100111101111", ['7'] = "111001010010010",
            ['8'] = "111101111101111", ['9'] = "111101111001111", [':'] = "000010000010000", ['-'] = "000000111000000",
            ['+'] = "000010111010000", [' '] = "000000000000000",
        };

        /// <summary>Writes text in the 3x5 font, each font pixel scale x scale, with a dark shadow.</summary>
        public void Text(int x, int y, string text, int scale, double r, double g, double b)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                int cx = x;
                foreach (char c in text)
                {
                    if (!Glyphs.TryGetValue(c, out var glyph))
                        glyph = Glyphs[' '];
                    for (int gy = 0; gy < 5; gy++)
                        for (int gx = 0; gx < 3; gx++)
                        {
                            if (glyph[gy * 3 + gx] != '1')
                                continue;
                            int px = cx + gx * scale + (pass == 0 ? 1 : 0);
                            int py = y + gy * scale + (pass == 0 ? 1 : 0);
                            for (int sy = 0; sy < scale; sy++)
                                for (int sx = 0; sx < scale; sx++)
                                {
                                    if (pass == 0)
                                        Set(px + sx, py + sy, 0, 0, 0);
                                    else
                                        Set(px + sx, py + sy, r, g, b);
                                }
                        }
                    cx += 4 * scale;
                }
            }
        }
    }

    /// <summary>A PNG writer: 8-bit RGB, one IDAT compressed with zlib, CRC-32 per chunk.</summary>
    public static class Png
    {
        static readonly uint[] CrcTable = BuildCrcTable();

        static uint[] BuildCrcTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }

        public static uint Crc32(byte[] data, int offset, int count)
        {
            uint c = 0xFFFFFFFFu;
            for (int i = offset; i < offset + count; i++)
                c = CrcTable[(c ^ data[i]) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFFu;
        }

        static void WriteBigEndian(Stream s, uint v)
        {
            s.WriteByte((byte)(v >> 24));
            s.WriteByte((byte)(v >> 16));
            s.WriteByte((byte)(v >> 8));
            s.WriteByte((byte)v);
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            WriteBigEndian(s, (uint)data.Length);
            var typeAndData = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, typeAndData, 0);
            Buffer.BlockCopy(data, 0, typeAndData, 4, data.Length);
            s.Write(typeAndData, 0, typeAndData.Length);
            WriteBigEndian(s, Crc32(typeAndData, 0, typeAndData.Length));
        }

        public static byte[] Encode(Canvas canvas)
        {
            using var output = new MemoryStream();
            output.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);

            var header = new byte[13];
            header[0] = (byte)(canvas.Width >> 24); header[1] = (byte)(canvas.Width >> 16); header[2] = (byte)(canvas.Width >> 8); header[3] = (byte)canvas.Width;
            header[4] = (byte)(canvas.Height >> 24); header[5] = (byte)(canvas.Height >> 16); header[6] = (byte)(canvas.Height >> 8); header[7] = (byte)canvas.Height;
            header[8] = 8;  // bit depth
            header[9] = 2;  // colour type: RGB
            header[10] = 0; // deflate
            header[11] = 0; // adaptive filtering
            header[12] = 0; // no interlace
            Chunk(output, "IHDR", header);

            using (var raw = new MemoryStream())
            {
                using (var zlib = new ZLibStream(raw, CompressionLevel.Optimal, leaveOpen: true))
                {
                    int stride = canvas.Width * 3;
                    for (int y = 0; y < canvas.Height; y++)
                    {
                        zlib.WriteByte(0); // filter: none
                        zlib.Write(canvas.Pixels, y * stride, stride);
                    }
                }
                Chunk(output, "IDAT", raw.ToArray());
            }
            Chunk(output, "IEND", Array.Empty<byte>());
            return output.ToArray();
        }
    }

    /// <summary>
    /// A GIF89a writer: one global colour table (the exact colours when there are at most 256,
    /// else a 6x7x6 colour cube), LZW-compressed frames, and a looping animation when there is more
    /// than one frame.
    /// </summary>
    public static class Gif
    {
        public static byte[] Encode(IReadOnlyList<Canvas> frames, int delayHundredths)
        {
            if (frames.Count == 0)
                throw new ArgumentException("no frame", nameof(frames));
            int width = frames[0].Width, height = frames[0].Height;

            // The palette: exact when the frames use few colours.
            var exact = new Dictionary<int, byte>();
            bool fits = true;
            foreach (var f in frames)
            {
                for (int i = 0; i < f.Pixels.Length && fits; i += 3)
                {
                    int key = (f.Pixels[i] << 16) | (f.Pixels[i + 1] << 8) | f.Pixels[i + 2];
                    if (!exact.ContainsKey(key))
                    {
                        if (exact.Count == 256) { fits = false; break; }
                        exact[key] = (byte)exact.Count;
                    }
                }
            }
            var palette = new byte[256 * 3];
            if (fits)
            {
                foreach (var pair in exact)
                {
                    palette[pair.Value * 3] = (byte)(pair.Key >> 16);
                    palette[pair.Value * 3 + 1] = (byte)(pair.Key >> 8);
                    palette[pair.Value * 3 + 2] = (byte)pair.Key;
                }
            }
            else
            {
                for (int r = 0; r < 6; r++)
                    for (int g = 0; g < 7; g++)
                        for (int b = 0; b < 6; b++)
                        {
                            int i = r * 42 + g * 6 + b;
                            palette[i * 3] = (byte)(r * 51);
                            palette[i * 3 + 1] = (byte)Math.Round(g * 42.5);
                            palette[i * 3 + 2] = (byte)(b * 51);
                        }
            }

            using var s = new MemoryStream();
            void U16(int v) { s.WriteByte((byte)v); s.WriteByte((byte)(v >> 8)); }

            s.Write(Encoding.ASCII.GetBytes("GIF89a"), 0, 6);
            U16(width);
            U16(height);
            s.WriteByte(0xF7); // global colour table of 256 entries, 8 bits per primary
            s.WriteByte(0);    // background colour index
            s.WriteByte(0);    // pixel aspect ratio
            s.Write(palette, 0, palette.Length);

            if (frames.Count > 1)
            {
                s.WriteByte(0x21); s.WriteByte(0xFF); s.WriteByte(11);
                s.Write(Encoding.ASCII.GetBytes("NETSCAPE2.0"), 0, 11);
                s.WriteByte(3); s.WriteByte(1); U16(0); s.WriteByte(0); // loop forever
            }

            foreach (var f in frames)
            {
                // Graphic control extension: the delay, no transparency.
                s.WriteByte(0x21); s.WriteByte(0xF9); s.WriteByte(4);
                s.WriteByte(0x04); // disposal: leave in place
                U16(delayHundredths);
                s.WriteByte(0);
                s.WriteByte(0);

                s.WriteByte(0x2C);
                U16(0); U16(0); U16(width); U16(height);
                s.WriteByte(0); // no local colour table, not interlaced

                var indices = new byte[width * height];
                for (int i = 0, p = 0; i < indices.Length; i++, p += 3)
                {
                    byte r = f.Pixels[p], g = f.Pixels[p + 1], b = f.Pixels[p + 2];
                    indices[i] = fits ? exact[(r << 16) | (g << 8) | b]
                                      : (byte)((int)Math.Round(r / 51.0) * 42 + (int)Math.Round(g / 42.5) * 6 + (int)Math.Round(b / 51.0));
                }
                const int minCodeSize = 8;
                s.WriteByte(minCodeSize);
                var data = Lzw(indices, minCodeSize);
                for (int i = 0; i < data.Length; i += 255)
                {
                    int n = Math.Min(255, data.Length - i);
                    s.WriteByte((byte)n);
                    s.Write(data, i, n);
                }
                s.WriteByte(0); // block terminator
            }
            s.WriteByte(0x3B);
            return s.ToArray();
        }

        /// <summary>GIF's variable-length LZW: codes of 9 to 12 bits, least significant bit first, a clear code when the table is full.</summary>
        static byte[] Lzw(byte[] indices, int minCodeSize)
        {
            int clear = 1 << minCodeSize;
            int end = clear + 1;
            var output = new List<byte>();
            int bitBuffer = 0, bitCount = 0;
            int codeSize = minCodeSize + 1;
            void Emit(int code)
            {
                bitBuffer |= code << bitCount;
                bitCount += codeSize;
                while (bitCount >= 8)
                {
                    output.Add((byte)bitBuffer);
                    bitBuffer >>= 8;
                    bitCount -= 8;
                }
            }

            var table = new Dictionary<int, int>();
            int next = end + 1;
            Emit(clear);
            int prefix = indices.Length > 0 ? indices[0] : 0;
            for (int i = 1; i < indices.Length; i++)
            {
                int c = indices[i];
                int key = (prefix << 8) | c;
                if (table.TryGetValue(key, out int code))
                {
                    prefix = code;
                    continue;
                }
                Emit(prefix);
                if (next < 4096)
                {
                    table[key] = next++;
                    // The decoder widens its codes once the table reaches the next power of two.
                    if (next > (1 << codeSize) && codeSize < 12)
                        codeSize++;
                }
                else
                {
                    Emit(clear);
                    table.Clear();
                    next = end + 1;
                    codeSize = minCodeSize + 1;
                }
                prefix = c;
            }
            Emit(prefix);
            Emit(end);
            if (bitCount > 0)
                output.Add((byte)bitBuffer);
            return output.ToArray();
        }
    }
}
