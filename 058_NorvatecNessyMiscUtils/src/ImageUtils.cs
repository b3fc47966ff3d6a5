using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Norvatec.Nessy.Misc.Utils
{
	public static class ImageUtils
	{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern bool DestroyIcon(IntPtr handle);

		/// <summary>
		/// Returns a copy of the given image.
		/// </summary>
		/// <param name="image">The image to clone.</param>
		/// <returns>Returns a new <see cref="Image"/> which is an exact copy of <paramref name="image"/>.</returns>
		public static Image Clone(Image image)
		{
			if (image == null) return null;
			
			return (Image) image.Clone();
		}

		/// <summary>
		/// Converts a given image a square <see cref="Icon"/>
		/// with the given <paramref name="size"/>.
		/// </summary>
		/// <param name="img">The image to convert to an <see cref="Icon"/>.</param>
		/// <param name="size">The width and height of the resulting <see cref="Icon"/>.</param>
		/// <param name="keepAspectRatio"><b>true</b> to preserve the aspect
		/// ratio of <paramref name="img"/> for the resulting <see cref="Icon"/>,
		/// otherwise <b>false</b>.
		/// If <b>true</b>, the <b>surface</b> of the original <paramref name="img"/> is used
		/// to determine the remaining blank space of the resulting square <see cref="Icon"/>,
		/// otherwise the blank space at the right or the bottom of the icon is just <b>cut off</b>.</param>
		/// <returns><see cref="Icon"/> which is created from <paramref name="img"/>.</returns>
		/// <remarks>The resulting <see cref="Icon"/> has always a fixed <paramref name="size"/>.
		/// If the aspect ratio is preserved for the image, blank space is added to the 
		/// left and right or to to the bottom and top of the resulting
		/// <see cref="Icon"/> to keep the given <paramref name="size"/>.</remarks>
		public static Icon ConvertToIcon(Image img, int size, bool keepAspectRatio)
		{
		    // The bitmap is disposed neither here nor in ToIcon.
		    var dummy = new Bitmap(size, size);
		    using (var graphics = Graphics.FromImage(dummy))
			{
				int x;
				int y;
				int width;
				int height;

				// Without aspect ratio the image is stretched to fill the whole square.
				if (!keepAspectRatio || img.Height == img.Width)
				{
					x = y = 0;
					width = height = size;
				}
				else
				{
					// Example: a 200x100 image at size 32 gives ratio 2, so it is drawn 32x16 at y
					// = 8, centred vertically.
					float ratio = (float)img.Width / img.Height;

					if (ratio > 1)
					{
						width = size;
						height = (int)(size / ratio);
						x = 0;
						y = (size - height) / 2;
					}
					else
					{
						// Example: a 100x200 image at size 32 gives ratio 0.5, so it is drawn
						// 16x32 at x = 8, centred horizontally.
						width = (int)(size * ratio);
						height = size;
						y = 0;
						x = (size - width) / 2;
					}
				}

				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				graphics.DrawImage(img, x, y, width, height);
			}
		    return dummy.ToIcon();
		}

		public static Icon ToIcon(this Bitmap source)
		{
			// GetHicon creates an unmanaged icon handle that Icon.FromHandle does not take
			// ownership of.
			IntPtr hIcon = source.GetHicon();
			try
			{
				var tempIcon = Icon.FromHandle(hIcon);
				// The copy is made before the handle is destroyed, so the returned icon keeps
				// working after DestroyIcon.
				return new Icon(tempIcon, tempIcon.Size);
			}
			finally
			{
				DestroyIcon(hIcon);
			}
		}

		/// <summary>
		/// Applies an overlay onto the given image.
		/// </summary>
		/// <param name="img">The image to apply the overlay onto.</param>
		/// <param name="brOverlay">The <see cref="Brush"/> to apply the overlay.</param>
		/// <param name="transparency">The level of transparency the overlay should be in between 0.0-1.0 where 0 means no overlay and 1 means no transparency.</param>
		public static Image CreateOverlayedImage(Image img, Brush brOverlay, float transparency)
		{
			if (img == null)
				throw new ArgumentNullException("img");
			if (brOverlay == null)
				throw new ArgumentNullException("brOverlay");

			Image newImage;
			// The result is always a new bitmap; the caller owns it and must dispose it. The input
			// image is never changed.
			newImage = new Bitmap(img);

			//0.0 just means 'show the image, no overlay'
			if (transparency == 0)
				return newImage;

			using (Graphics g = Graphics.FromImage(newImage))
			{
				//1.0 means 'overlay fully opaque'
				if (transparency == 1.0f)
				{
					g.FillRectangle(brOverlay, 0, 0, newImage.Width, newImage.Height);
				}
				else //somewhere between 1.0 and 0.0
				{
					//this actually produces a 'background'-bitmap
					//which contains the Brush itself ...
					Bitmap bmTmpBg = new Bitmap(newImage.Width, newImage.Height, g);
					using (Graphics gTmpBg = Graphics.FromImage(bmTmpBg))
					{
						gTmpBg.FillRectangle(brOverlay, 0, 0, bmTmpBg.Width, bmTmpBg.Height);
					}

					//see http://www.devx.com/dotnet/Article/31034/1954/page/2
					float[][] matrixItems ={
					new float[] {1, 0, 0, 0, 0},
					new float[] {0, 1, 0, 0, 0},
					new float[] {0, 0, 1, 0, 0},
					new float[] {0, 0, 0, transparency, 0},
					new float[] {0, 0, 0, 0, 1}};
					ColorMatrix colorMatrix = new ColorMatrix(matrixItems);

					ImageAttributes imageAttributes = new ImageAttributes();
					imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

					Rectangle rect = new Rectangle(0, 0, newImage.Width, newImage.Height);

					//draw the bitmap using the ImageAttributes
					g.DrawImage(bmTmpBg, rect, 0, 0, bmTmpBg.Width, bmTmpBg.Height, GraphicsUnit.Pixel, imageAttributes);
					//see ms-help://MS.VSCC.2003/MS.MSDNQTR.2003FEB.1031/cpref/html/frlrfsystemdrawingimaginginterpop_imageclasstopic.htm
				}
			}
			return newImage;
		}

		public static Image CreateOverlayedImage(Image img, Image imgOverlay, float transparency)
		{
			if (img == null)
				throw new ArgumentNullException("img");
			if (imgOverlay == null)
				throw new ArgumentNullException("imgOverlay");
			
			Image newImage;
			newImage = new Bitmap(img);

			//0.0 just means 'show the image, no overlay'
			if (transparency == 0)
				return newImage;

			using (Graphics g = Graphics.FromImage(newImage))
			{
				Rectangle rect = new Rectangle(0, 0, newImage.Width, newImage.Height);

				//1.0 means 'overlay fully opaque'
				if (transparency == 1.0f)
				{
					// Drawn unscaled at its own size; an overlay smaller than the image covers
					// only the top left part.
					g.DrawImage(imgOverlay, 0, 0);
				}
				else //somewhere between 1.0 and 0.0
				{
					//see http://www.devx.com/dotnet/Article/31034/1954/page/2
					float[][] matrixItems ={
					new float[] {1, 0, 0, 0, 0},
					new float[] {0, 1, 0, 0, 0},
					new float[] {0, 0, 1, 0, 0},
					new float[] {0, 0, 0, transparency, 0},
					new float[] {0, 0, 0, 0, 1}};
					ColorMatrix colorMatrix = new ColorMatrix(matrixItems);

					ImageAttributes imageAttributes = new ImageAttributes();
					imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
					
					// Here the overlay is stretched to the image's size, unlike in the fully
					// opaque branch.
					g.DrawImage(imgOverlay, rect, 0, 0, imgOverlay.Width, imgOverlay.Height, GraphicsUnit.Pixel, imageAttributes);
				}
			}
			return newImage;
		}

		/// <summary>
		/// Loads an <see cref="Image"/> from a stream.
		/// </summary>
		/// <param name="binaryData">The byte array containing the image data.</param>
		/// <returns>Returns the created <see cref="Image"/>.</returns>
		public static Image LoadFromByteArray(byte[] binaryData)
		{
			if (binaryData == null) return null;

			// The stream is left open on purpose: GDI+ needs the source stream to stay alive for
			// the whole lifetime of the image.
			MemoryStream stream = new MemoryStream(binaryData);
			return Image.FromStream(stream); //loads the image from stream
		}

		/// <summary>
		/// Saves the given <see cref="Image"/> to a byte array.
		/// </summary>
		/// <param name="image">The <see cref="Image"/> to save to a byte array.</param>
		/// <returns>The byte array containing the image file representation of <paramref name="image"/>.</returns>
		public static byte[] SaveToByteArray(Image image)
		{
			return SaveToByteArray(image, ImageFormat.Png);
		}

		/// <summary>
		/// Saves the given <see cref="Image"/> to a byte array.
		/// </summary>
		/// <param name="image">The <see cref="Image"/> to save to a byte array.</param>
		/// <param name="imageFormat">The <see cref="ImageFormat"/> to save the image as.</param>
		/// <returns>The byte array containing the image file representation of <paramref name="image"/>.</returns>
		public static byte[] SaveToByteArray(Image image, ImageFormat imageFormat)
		{
			if (image == null) return null;

			using (MemoryStream stream = new MemoryStream())
			{
				image.Save(stream, imageFormat);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Scales source <see cref="Image"/> to a new bitmap of the given size.
		/// </summary>
		/// <param name="source">The source image to scale.</param>
		/// <param name="size">The new size of the bitmap.</param>
		/// <returns>The new <see cref="Image"/> which is a scaled copy of <paramref name="source"/>.</returns>
		public static Bitmap Scale(Image source, Size size)
		{
			// A null source gives a blank, fully transparent bitmap of the requested size.
			Bitmap bmp = new Bitmap(size.Width, size.Height);
			if (source != null)
			{
				using (Graphics gr = Graphics.FromImage(bmp))
				{
					gr.DrawImage(source, 0, 0, size.Width, size.Height);
				}
			}
			return bmp;
		}

		/// <summary>
		/// Tries to load an <see cref="Image"/> from file.
		/// </summary>
		/// <param name="imgFile">The file path to load the image from.</param>
		/// <returns>Returns the <see cref="Image"/> loaded from <paramref name="imgFile"/>. 
		/// If no image can be loaded from the given file, the return value is a <b>null</b> reference.</returns>
		public static Image TryLoadImage(string imgFile)
		{
			if (imgFile == null) throw new ArgumentNullException("imgFile");

			try
			{
				return Image.FromFile(imgFile);
			}
			catch (OutOfMemoryException)
			{
				// the file does not contain a valid image
			}
			catch (FileNotFoundException)
			{
			}

			return null;
		}

		/// <summary>
		/// Tries to load an <see cref="Image"/> from an assembly resource.
		/// </summary>
		/// <param name="asm">The <see cref="Assembly"/> to load the image from.</param>
		/// <param name="resourceName">The resource name.</param>
		/// <returns>Returns the <see cref="Image"/> loaded from <paramref name="asm"/> and <paramref name="resourceName">resource name</paramref>. 
		/// If no image can be loaded from the given assembly for the given resource name, the return value is a <b>null</b> reference.</returns>
		/// <remarks>The <paramref name="resourceName"/> is <b>not</b> searched for according to the selected locale.</remarks>
		public static Image TryLoadFromAssembly(Assembly asm, string resourceName)
		{
			if (asm == null) throw new ArgumentNullException("asm");
			if (resourceName == null) throw new ArgumentNullException("resourceName");

			Stream imgStream = asm.GetManifestResourceStream(resourceName);
			if (imgStream == null) return null;

			try
			{
				// An invalid image stream throws ArgumentException; the stream stays open for the
				// lifetime of the image.
				return Image.FromStream(imgStream);
			}
			catch (ArgumentException)
			{
				// nothing found
				return null;
			}
		}
	}
}
