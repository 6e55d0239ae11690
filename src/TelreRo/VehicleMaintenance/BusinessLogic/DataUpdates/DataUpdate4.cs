/*
 * Shrinks stored vehicle pictures taller than 200 pixels and saves all vehicles, showing a warning
 * box if the pass as a whole throws. resizeImages walks each loaded Vehicle row, decodes its
 * PICTURE bytes through byteArrayToImage, and replaces them with bytes from
 * Vehicle.ReadBitmap2ByteArray of a bitmap from Vehicle.resizeImage.
 */
using System;
using TelreRo.Common.Forms; // Uses routines within the TalreLia.v2 namespace 
using System.Windows.Forms;
using System.Drawing;
using System.IO;


namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    public class DataUpdate4
    {
        public DataUpdate4()
        {
        }

        public static void Execute() 
        {
            try
            {
                resizeImages();
            }
            catch (Exception ex) {
                MessageBoxWarning.Show("DataUpdate4 failed.  " + ex.Message, "Update failed");
            }
        }

        private static void resizeImages()
        {
            Vehicle e = new Vehicle();
            e.LoadAll();
            if(e.RowCount > 0)
            {
                do
                {
                    // A picture that fails to decode or resize is silently left as it was, so one
                    // bad row does not stop the others or the final save.
                    try
                    {
                        if (e.PICTURE != null)
                        {
                            Image image = byteArrayToImage(e.PICTURE);
                            if(image.Height > 200)
                            {
                                Image resizedImage = Vehicle.resizeImage(new Bitmap(image));
                                e.PICTURE = Vehicle.ReadBitmap2ByteArray(new Bitmap(resizedImage), true);
                            }
                        }

                    }
                    catch
                    {
                    }
                } while (e.MoveNext());
                // One Save after the loop writes every changed picture together.
                e.Save();
            }
        }
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);

            return returnImage;
        }
    }
}
