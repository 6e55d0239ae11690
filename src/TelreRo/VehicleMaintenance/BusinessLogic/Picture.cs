/*
 * Holds one image file for display. The constructor checks the extension, and the FileName setter
 * loads the file only when it exists. The PicturePanelImage setter stores a copy shrunk to fit 300
 * by 300 pixels and raises ImageChanged. When no image is loaded, PicturePanelImage returns a 150
 * by 150 placeholder that is drawn once and shared by all instances. Clear drops the file name and
 * image, then raises ImageCleared.
 */
using System;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class Picture
    {
        private string filename;
        /// <summary>
        /// Placeholder cache shared by every Picture. InvalidBitmapImage builds it on first use and
        /// it is kept afterwards.
        /// </summary>
        private static Bitmap invalidimagebitmap = null;
        /// <summary>
        /// Null means no image has been loaded, which makes PicturePanelImage fall back to the
        /// placeholder.
        /// </summary>
        private Image image = null;

        private EventHandler imageChanged;
        private EventHandler imageClearedEvent;

        public event EventHandler ImageChanged
        {
            add { this.imageChanged += value; }
            remove { this.imageChanged -= value; }
        }

        public event EventHandler ImageCleared
        {
            add { this.imageClearedEvent += value; }
            remove { this.imageClearedEvent -= value; }
        }

        public Picture(string fileName)
        {
            // The null check sits outside the try block, so this ArgumentNullException reaches the
            // caller even though it is an ArgumentException.
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }
            else
            {
                try
                {
                    System.IO.FileInfo FI = new FileInfo(fileName);

                    // Extension includes the leading dot and is compared case-insensitively, so
                    // "car.Jpg" passes while "car.png" throws. InvalidFileTypeException is not an
                    // ArgumentException, so the catch below does not stop it.
                    if ((string.Compare(FI.Extension, ".BMP", true, CultureInfo.CurrentCulture ) != 0) &&
                        (string.Compare(FI.Extension, ".JPG", true, CultureInfo.CurrentCulture) != 0) &&
                        (string.Compare(FI.Extension, ".GIF", true, CultureInfo.CurrentCulture) != 0) &&
                        (string.Compare(FI.Extension, ".JPEG", true, CultureInfo.CurrentCulture) != 0) &&
                        (string.Compare(FI.Extension, ".TIFF", true, CultureInfo.CurrentCulture) != 0))
                    {
                        throw new InvalidFileTypeException("The file type, " + FI.Extension + " is not supported.");
                    }
                }
                catch (ArgumentException)
                {
                    // Reached when FileInfo rejects the path, for example an empty string. The
                    // FileName setter ignores paths that do not exist, so filename stays null here
                    // rather than becoming empty.
                    FileName = string.Empty;
                    return;
                }
            }

            // An accepted extension on a file that does not exist leaves filename null and no
            // image set, so the placeholder is shown.
            FileName = fileName;
        }

        public void Clear()
        {
            this.filename = string.Empty;
            this.image = null;
            // Raised with null sender and arguments, so handlers cannot tell which Picture was
            // cleared.
            if (this.imageClearedEvent != null)
                this.imageClearedEvent(null, null);
        }

        public string FileName
        {
            get { return this.filename; }
            set
            {
                // Paths that do not exist are ignored without error, keeping the previous file
                // name and image.
                if (File.Exists(value))
                {
                    this.filename = value;
                    PicturePanelImage = Image.FromFile(value);
                    if (this.imageChanged != null)
                        this.imageChanged(this.PicturePanelImage, null);
                }
            }
        }

        public Image PicturePanelImage
        {
            get { return ((image == null) ? InvalidBitmapImage : image); }
            set
            {
                // The cast requires a Bitmap. The stored image is a resized copy only when the
                // source exceeds 300 pixels on a side.
                this.image = resizeImage((Bitmap) value);
                if (this.imageChanged != null)
                    this.imageChanged(this.PicturePanelImage, null);
            }
        }

        public static Image resizeImage(Bitmap image)
        {
            int thumbWidth = 300;
            int thumbHeight = 300;
            ImageResize resize = new ImageResize();
            resize.Image = image;
            resize.PreserveAspectRatio = true;

            // Images at or under 300 by 300 are returned as the same object. Otherwise only one
            // side is set and ImageResize keeps the aspect ratio: a 600 by 400 image gets Width
            // 300, while a 400 by 500 or a square 400 by 400 image gets Height 300.
            if ((image.Size.Width > thumbWidth) || (image.Size.Height > thumbHeight))
            {
                if (image.Size.Width > image.Size.Height)
                {
                    // Always true here: if the width is above the height and one side is over 300,
                    // the width must be over 300.
                    if (image.Size.Width > thumbWidth)
                        resize.Width = thumbWidth;
                }
                else
                {
                    resize.Height = thumbHeight;
                }
                return resize.GetThumbnail();
            }

            return image;
        }

        /// <summary>
        /// gets boolean for file existing
        /// </summary>
        public bool IsValid
        {
            // File.Exists returns false for a null path, so a Picture whose constructor hit the
            // catch reports false.
            get { return File.Exists(this.FileName); }
        }

        /// <summary>
        /// gets image for invalid file
        /// </summary>
        private static Image InvalidBitmapImage
        {
            get
            {
                // Built once. The text is drawn in a 10 point font at x 4 and y 65 (75 minus the
                // font size), near the vertical middle of the 150 pixel square.
                if (invalidimagebitmap == null)
                {
                    Bitmap bp = new Bitmap(150, 150);
                    Graphics gfx = Graphics.FromImage(bp);
                    gfx.Clear(Color.WhiteSmoke);
                    int x = 4;
                    int y = 10;
                    Font aFont = new Font("Microsoft Sans Serif", y);
                    SolidBrush sBrush = new SolidBrush(Color.Black);
                    gfx.DrawString("Picture Not Available", aFont, sBrush, x, 75 - y);

                    invalidimagebitmap = bp;
                }
                return invalidimagebitmap;
            }
        }
    }
}
