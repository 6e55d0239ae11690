/*
 * Rotates or mirrors a picture in place so it shows upright, as its EXIF orientation property
 * says. It then removes that property, so a viewer that honours it does not turn the picture a
 * second time.
 */
using System;
using System.Drawing;

namespace TelreRo.Common
{
	#region "Image Extensions"

	/// <summary>
	/// Helpers for pictures.
	/// </summary>
	public static class ImageExtensions
	{
		private const int OrientationTag = 0x0112;

		/// <summary>
		/// Turns a picture upright as its EXIF orientation says, and removes that orientation.
		/// </summary>
		public static void NormalizeOrientation(this Image image)
		{
			// A picture without the orientation property is left as it is.
			if (Array.IndexOf(image.PropertyIdList, OrientationTag) < 0) return;

			// Only the first byte of the property value is read.
			switch (image.GetPropertyItem(OrientationTag).Value[0])
			{
				case 2: image.RotateFlip(RotateFlipType.RotateNoneFlipX); break;
				case 3: image.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
				case 4: image.RotateFlip(RotateFlipType.Rotate180FlipX); break;
				case 5: image.RotateFlip(RotateFlipType.Rotate90FlipX); break;
				case 6: image.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
				case 7: image.RotateFlip(RotateFlipType.Rotate270FlipX); break;
				case 8: image.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
			}
			// Removed also for values with no case, such as 1, which need no turn.
			image.RemovePropertyItem(OrientationTag);
		}
	}

	#endregion
}
