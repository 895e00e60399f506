/*
 * Image helpers: fitting a size inside bounds, and saving an image with a chosen quality when the
 * format is JPEG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace tortera.Shared.Drawing
{
	public sealed class DrawingUtil
	{
		private DrawingUtil()
		{
		}

		public static Size GetScaledSize(Size size, Size bounds)
		{
			// The smaller of the two ratios keeps the aspect and fits both sides, e.g. 400x200
			// into 100x100 gives scale 0.25 and 100x50.
			double scale = Math.Min((double) bounds.Width / size.Width, (double) bounds.Height / size.Height);
			return new Size((int) (size.Width * scale), (int) (size.Height * scale));
		}

		public static void SaveImage(Image image, string file, ImageFormat format, long quality)
		{
			if (format.Equals(ImageFormat.Jpeg))
			{
				foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
				{
					if (codec.FormatID == format.Guid)
					{
						using (EncoderParameters parameters = new EncoderParameters(1))
						{
							parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
							image.Save(file, codec, parameters);
						}
						return;
					}
				}
			}
			image.Save(file, format);
		}
	}
}
