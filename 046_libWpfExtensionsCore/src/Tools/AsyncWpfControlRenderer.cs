/*
 * Renders a WPF element, built on demand by a caller-supplied factory, to a BMP image on a new
 * background STA thread, and hands the caller a Task instead of blocking. Each render runs the
 * factory and lays the element out at its desired size plus margins. It then queues the optional
 * post-creation action, calls DoEvents, and draws an optional background and the element into a 96
 * DPI RenderTargetBitmap. The image comes back as a Bitmap, is written to a caller's stream, or is
 * copied into a byte array. CreatedWpfControl carries the element together with its cleanup
 * action, the post-creation action, the background brush and an image post-processor.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using lib.WpfExtensions.Core.Command;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;
using Size = System.Windows.Size;

namespace lib.WpfExtensions.Core.Tools
{
	public class AsyncWpfControlRenderer
	{
		private readonly Func<CreatedWpfControl> _createWpfControl;

		public AsyncWpfControlRenderer(Func<CreatedWpfControl> createWpfControl)
		{
			if (createWpfControl == null)
				throw new ArgumentNullException("createWpfControl");

			_createWpfControl = createWpfControl;
		}

		public Task<Bitmap> RenderAsync()
		{
			var tcs = new TaskCompletionSource<Bitmap>();

			try
			{
				var thread = new Thread(CreateScreenshotThread);
				thread.Name = "AsyncWpfControlRenderer thread";
				thread.IsBackground = true;
				// WPF elements need an STA thread. The factory runs on this thread, so this thread
				// also owns the elements it creates.
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start(tcs);
			}
			catch (Exception ex)
			{
				// A failure to create or start the thread faults the returned task instead of
				// throwing from RenderAsync.
				tcs.SetException(ex);
			}

			return tcs.Task;
		}

		public Task RenderAsync(Stream stream)
		{
			TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();

			try
			{
				var thread = new Thread(() => CreateScreenshotThread(tcs, stream));
				thread.Name = "AsyncWpfControlRenderer thread";
				thread.IsBackground = true;
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
			}
			catch (Exception ex)
			{
				tcs.SetException(ex);
			}

			return tcs.Task;
		}

		public async Task<byte[]> RenderAsByteArrayAsync()
		{
			using (var stream = new MemoryStream())
			{
				await RenderAsync(stream).ConfigureAwait(false);

				// The stream is read only after the awaited render has written the whole BMP into
				// it.
				return stream.ToArray();
			}
		}

		private void CreateScreenshotThread(object obj)
		{
			var tcs = (TaskCompletionSource<Bitmap>)obj;

			Bitmap bitmap;
			try
			{
				using (var createdWpfControl = CreateWpfControl())
				{
					if (createdWpfControl == null)
					{
						// A factory that yields no control still completes the task, with a 1x1
						// placeholder bitmap instead of an error.
						bitmap = new Bitmap(1, 1);
					}
					else
					{
						if (createdWpfControl.UIActionAfterControlIsCreated != null)
							Dispatcher.CurrentDispatcher.BeginInvoke(createdWpfControl.UIActionAfterControlIsCreated);

						DispatcherExtensions.DoEvents();

						bitmap = ToBitmap(createdWpfControl.Control, createdWpfControl.BrushToFillBackground);

						if (createdWpfControl.PostProcessImage != null)
						{
							var original = bitmap;
							try
							{
								bitmap = createdWpfControl.PostProcessImage(original);
							}
							finally
							{
								// The original is disposed only when the post-processor returned a
								// different bitmap. A processor that returns its input keeps that
								// bitmap as the result.
								if (!ReferenceEquals(bitmap, original))
								{
									original.Dispose();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors from the factory, layout, rendering, post-processing, or the dispose at
				// the end of the using block all fault the task.
				tcs.SetException(ex);
				return;
			}

			// The result is set only after the control's cleanup action has run.
			tcs.SetResult(bitmap);
		}

		private void CreateScreenshotThread(TaskCompletionSource<object> tcs, Stream stream)
		{
			try
			{
				using (var createdWpfControl = CreateWpfControl())
				{

					if (createdWpfControl == null)
					{
						// Writes the same 1x1 placeholder as the Bitmap overload, so a missing
						// control still leaves a BMP in the stream.
						using (var bitmap = new Bitmap(1, 1))
						{
							bitmap.Save(stream, ImageFormat.Bmp);
						}
					}
					else
					{
						if (createdWpfControl.UIActionAfterControlIsCreated != null)
							Dispatcher.CurrentDispatcher.BeginInvoke(createdWpfControl.UIActionAfterControlIsCreated);

						DispatcherExtensions.DoEvents();

						WriteToStream(createdWpfControl.Control, stream, createdWpfControl.BrushToFillBackground);
					}
				}
			}
			catch (Exception ex)
			{
				tcs.SetException(ex);
				return;
			}

			tcs.SetResult(null);
		}

		private CreatedWpfControl CreateWpfControl()
		{
			// A null factory result yields null, which both callers turn into a 1x1 image.
			var createdWpfControl = _createWpfControl();
			if (createdWpfControl == null)
				return null;

			var ctrl = createdWpfControl.Control;
			if (ctrl == null)
			{
				createdWpfControl.Dispose();
				return null;
			}

			ctrl.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			// The arrange rect is DesiredSize plus the margins on each side, starting at the
			// origin. For example, a desired size of 200x100 with a margin of 10 all round gives a
			// 220x120 rect.
			ctrl.Arrange(new Rect(0, 0, ctrl.DesiredSize.Width + ctrl.Margin.Left + ctrl.Margin.Right, ctrl.DesiredSize.Height + ctrl.Margin.Top + ctrl.Margin.Bottom));
			ctrl.UpdateLayout();

			return createdWpfControl;
		}

		private static Bitmap ToBitmap(FrameworkElement ctrl, Brush background)
		{
			var memoryStream = new MemoryStream();

			WriteToStream(ctrl, memoryStream, background);

			// The memory stream is left open because a Bitmap built from a stream needs that
			// stream for the bitmap's whole lifetime.
			return new Bitmap(memoryStream);
		}

		private static void WriteToStream(FrameworkElement ctrl, Stream stream, Brush background)
		{
			// The pixel size is ActualWidth and ActualHeight truncated to int, so a width of 150.7
			// becomes 150 pixels. At 96 DPI, one device-independent unit maps to one pixel.
			var targetBitmap = new RenderTargetBitmap(
				(int)ctrl.ActualWidth,
				(int)ctrl.ActualHeight,
				96,
				96,
				PixelFormats.Default);

			// The background is drawn first so the element renders on top of it.
			FillBackground(targetBitmap, background);


			targetBitmap.Render(ctrl);

			var encoder = new BmpBitmapEncoder();
			encoder.Frames.Add(BitmapFrame.Create(targetBitmap));
			encoder.Save(stream);
		}

		private static void FillBackground(RenderTargetBitmap targetBitmap, Brush background)
		{
			// With the shared Brushes.Transparent brush no fill is drawn, and the bitmap's own
			// transparent pixels remain.
			if (Equals(background, Brushes.Transparent))
				return;

			var v = new DrawingVisual();
			using (var dc = v.RenderOpen())
			{
				dc.DrawRectangle(background, null, new Rect(0, 0, targetBitmap.PixelWidth, targetBitmap.PixelHeight));
			}

			targetBitmap.Render(v);
		}
	}

	public class CreatedWpfControl : IDisposable
	{
		private readonly Action _dispose;

		public CreatedWpfControl(
			FrameworkElement control,
			Action dispose = null)
			: this(control, dispose, null, Brushes.Transparent, null) { }

		public CreatedWpfControl(
			FrameworkElement control,
			Action dispose,
			Action uiActionAfterControlIsCreated,
			Brush brushToFillBackground,
			Func<Bitmap, Bitmap> postProcessImage)
		{
			if (control == null)
				throw new ArgumentNullException("control");

			Control = control;
			_dispose = dispose;
			UIActionAfterControlIsCreated = uiActionAfterControlIsCreated;
			BrushToFillBackground = brushToFillBackground;
			PostProcessImage = postProcessImage;
		}

		public FrameworkElement Control { get; private set; }
		public Action UIActionAfterControlIsCreated { get; private set; }
		public Brush BrushToFillBackground { get; private set; }
		public Func<Bitmap, Bitmap> PostProcessImage { get; private set; }

		public void Dispose()
		{
			// Runs the caller's cleanup on every Dispose call. The renderers call Dispose at the
			// end of their using block, after the image has been produced.
			if (_dispose != null)
				_dispose();
		}
	}
}
