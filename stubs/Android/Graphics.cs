// Stand-in for Android.Graphics and Android.Graphics.Drawables: colours, and bitmaps that know
// their size but hold no pixels. Decoding reads the size from a PNG or JPEG header; encoding
// writes a blank PNG of that size.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Android.Content.Res;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb) { this.argb = argb; }
		public Color(int r, int g, int b, int a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }

		public byte A { get { return (byte)(argb >> 24); } }
		public byte R { get { return (byte)(argb >> 16); } }
		public byte G { get { return (byte)(argb >> 8); } }
		public byte B { get { return (byte)argb; } }
		public int ToArgb() { return argb; }

		public static Color Argb(int alpha, int red, int green, int blue) { return new Color(red, green, blue, alpha); }
		public static Color Rgb(int red, int green, int blue) { return new Color(red, green, blue, 255); }

		public static Color Black { get { return new Color(unchecked((int)0xff000000)); } }
		public static Color White { get { return new Color(unchecked((int)0xffffffff)); } }
		public static Color Red { get { return new Color(unchecked((int)0xffff0000)); } }
		public static Color OrangeRed { get { return new Color(unchecked((int)0xffff4500)); } }
		public static Color Transparent { get { return new Color(0); } }

		public static implicit operator int(Color c) { return c.argb; }

		public override string ToString() { return "#" + argb.ToString("x8"); }
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public class Typeface : Java.Lang.Object
	{
		public static readonly Typeface SansSerif = new Typeface();
	}

	public class Matrix : Java.Lang.Object
	{
		public float Rotation { get; private set; }
		public bool PreRotate(float degrees) { Rotation += degrees; return true; }
	}

	public class Paint : Java.Lang.Object
	{
		public Color Color { get; set; }
		public float TextSize { get; set; }
		public Align TextAlign { get; set; }
		public float StrokeWidth { get; set; }
		public bool FakeBoldText { get; set; }
		/// <summary>
		/// Android's Paint keeps the style and draws fills or outlines by it; this stub ignores the
		/// argument.
		/// </summary>
		public void SetStyle(Style style) { }

		public sealed class Align : Java.Lang.Object
		{
			Align() { }
			public static readonly Align Center = new Align();
			public static readonly Align Left = new Align();
		}

		public sealed class Style : Java.Lang.Object
		{
			Style() { }
			public static readonly Style Fill = new Style();
			public static readonly Style Stroke = new Style();
		}
	}

	public class Canvas : Java.Lang.Object
	{
		/// <summary>
		/// Android's Canvas draws into the bitmap's pixels; here the constructor and both draw
		/// calls do nothing, so a bitmap stays blank.
		/// </summary>
		public Canvas(Bitmap bitmap) { }
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawText(string text, float x, float y, Paint paint) { }
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap(int width, int height) { Width = width; Height = height; }

		public int Width { get; private set; }
		public int Height { get; private set; }
		public int Density { get; set; } = 160;
		public bool IsRecycled { get; private set; }

		public void Recycle() { IsRecycled = true; }

		public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap(width, height); }

		/// <summary>
		/// Android applies the whole matrix to the given region of the source and throws when x +
		/// width or y + height runs past the source. This stub ignores the source, x, y and filter
		/// and makes no such check. It only swaps width and height when the rotation is an odd
		/// multiple of 90 degrees.
		/// </summary>
		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			bool turned = m != null && Math.Abs(m.Rotation % 180) == 90;
			return turned ? new Bitmap(height, width) : new Bitmap(width, height);
		}

		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) { return new Bitmap(dstWidth, dstHeight); }

		/// <summary>Writes a blank (white) PNG of the bitmap's size, whatever the format asked.</summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			WritePng(stream, Width, Height);
			return true;
		}

		internal static void WritePlaceholder(string path)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (var f = File.Create(path)) WritePng(f, 640, 480);
		}

		static void WritePng(Stream stream, int width, int height)
		{
			var w = new BinaryWriter(stream);
			w.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			var ihdr = new MemoryStream();
			WriteInt(ihdr, width); WriteInt(ihdr, height);
			ihdr.Write(new byte[] { 8, 0, 0, 0, 0 }, 0, 5);
			Chunk(w, "IHDR", ihdr.ToArray());
			var raw = new MemoryStream();
			using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
			{
				var row = Enumerable.Repeat((byte)255, width + 1).ToArray();
				row[0] = 0;
				for (int i = 0; i < height; i++) z.Write(row, 0, row.Length);
			}
			Chunk(w, "IDAT", raw.ToArray());
			Chunk(w, "IEND", new byte[0]);
			w.Flush();
		}

		static void WriteInt(Stream s, int v) { s.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4); }

		static void Chunk(BinaryWriter w, string type, byte[] data)
		{
			var len = new MemoryStream(); WriteInt(len, data.Length); w.Write(len.ToArray());
			var body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
			w.Write(body);
			var crc = new MemoryStream(); WriteInt(crc, (int)Crc(body)); w.Write(crc.ToArray());
		}

		static uint Crc(byte[] data)
		{
			uint c = 0xffffffff;
			foreach (var b in data)
			{
				c ^= b;
				for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xedb88320 ^ (c >> 1) : c >> 1;
			}
			return c ^ 0xffffffff;
		}

		/// <summary>The width and height in a PNG or JPEG header, or null.</summary>
		internal static Tuple<int, int> ReadSize(byte[] d)
		{
			// Only PNG and JPEG headers are read; other formats Android decodes, such as GIF, WebP
			// or BMP, give null here.
			if (d.Length >= 24 && d[0] == 137 && d[1] == 80)
				return Tuple.Create(d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19], d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23]);
			if (d.Length > 4 && d[0] == 0xff && d[1] == 0xd8)
			{
				int i = 2;
				while (i + 9 < d.Length && d[i] == 0xff)
				{
					int marker = d[i + 1], len = d[i + 2] << 8 | d[i + 3];
					if (marker >= 0xc0 && marker <= 0xc3) return Tuple.Create(d[i + 7] << 8 | d[i + 8], d[i + 5] << 8 | d[i + 6]);
					i += 2 + len;
				}
			}
			return null;
		}

		public sealed class Config : Java.Lang.Object
		{
			Config() { }
			public static readonly Config Argb8888 = new Config();
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			CompressFormat() { }
			public static readonly CompressFormat Jpeg = new CompressFormat();
			public static readonly CompressFormat Png = new CompressFormat();
		}
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
		{
			if (data == null) return null;
			return Decode(data.Skip(offset).Take(length).ToArray(), opts);
		}

		public static Bitmap DecodeByteArray(byte[] data, int offset, int length) { return DecodeByteArray(data, offset, length, null); }

		public static Bitmap DecodeFile(string pathName, Options opts)
		{
			if (!File.Exists(pathName)) return null;
			return Decode(File.ReadAllBytes(pathName), opts);
		}

		public static Bitmap DecodeFile(string pathName) { return DecodeFile(pathName, null); }

		/// <summary>The drawable's file when the app ships one, else a 32 by 32 blank.</summary>
		public static Bitmap DecodeResource(Resources res, int id)
		{
			var file = res.FileOf(id);
			if (file != null && (file.EndsWith(".png") || file.EndsWith(".jpg")))
				return Decode(File.ReadAllBytes(file), null);
			return new Bitmap(32, 32);
		}

		static Bitmap Decode(byte[] data, Options opts)
		{
			var size = Bitmap.ReadSize(data);
			if (size == null) return null;
			// Android uses a power of two for InSampleSize; this stub divides by any value above
			// 1, so 3 turns a width of 300 into 100.
			int sample = opts != null && opts.InSampleSize > 1 ? opts.InSampleSize : 1;
			if (opts != null)
			{
				opts.OutWidth = size.Item1 / sample;
				opts.OutHeight = size.Item2 / sample;
				if (opts.InJustDecodeBounds) return null;
			}
			return new Bitmap(size.Item1 / sample, size.Item2 / sample);
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object { }

	public class ColorDrawable : Drawable
	{
		public ColorDrawable(Color color) { Color = color; }
		public Color Color { get; private set; }
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; private set; }
		/// <summary>
		/// Android scales the drawable to the given density; this stub ignores the call.
		/// </summary>
		public void SetTargetDensity(Android.Util.DisplayMetrics metrics) { }
	}
}
