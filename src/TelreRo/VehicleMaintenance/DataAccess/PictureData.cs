/*
 * Stores and loads one vehicle's picture, keyed by the vehicle id given to the constructor. Update
 * encodes an image as JPEG bytes and passes them to the VEHICLEPICTURE_UPD procedure. Remove
 * reuses Update with no image. VehicleImage reads the bytes back through VEHICLEPICTURE_SEL and
 * decodes them.
 */
using System;
using System.Data;
using System.IO;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Drawing;
using System.Drawing.Imaging;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Summary description for Picture.
	/// </summary>
	public class PictureData: VehicleMaintenanceDataAccessBase
	{
		/// <summary>
		/// Vehicle key used by every command in this class; the constructor sets it once.
		/// </summary>
		int vehicleid = 0;
		
		public PictureData(int vehicleId)
		{
			vehicleid = vehicleId;
		}


		public int Update(Image vehicleImage)
		{
			byte[] byteVehicleImage = null;

			// A null image skips encoding, so the procedure receives a null picture parameter;
			// Remove relies on this path.
			if(vehicleImage != null)
			{
				MemoryStream returnStream = new MemoryStream();
				vehicleImage.Save(returnStream, ImageFormat.Jpeg);

				byteVehicleImage = new byte[returnStream.Length];
				byteVehicleImage = returnStream.GetBuffer();

				returnStream.Close();
			}


			DBCommandWrapper updateCommandWrapper = database.GetStoredProcCommandWrapper("VEHICLEPICTURE_UPD");

			updateCommandWrapper.AddInParameter("@IN_VEHICLEID", DbType.Int32, vehicleid);
			updateCommandWrapper.AddInParameter("@IN_PICTURE", DbType.Binary, byteVehicleImage);

			database.ExecuteNonQuery(updateCommandWrapper);

			return 0;
		}


		public void Remove()
		{
			Update(null);
		}

		public Image VehicleImage
		{
			get
			{
				try
				{
					string sqlCommand = "VEHICLEPICTURE_SEL";
					DBCommandWrapper command = database.GetStoredProcCommandWrapper(sqlCommand);
					command.AddInParameter("@IN_VEHICLEID", DbType.Int32, vehicleid);

					// A database null picture makes this cast throw InvalidCastException, and the
					// getter turns that into a null image.
					byte[] byteVehicleImage = (byte[])database.ExecuteScalar(command);

					MemoryStream returnStream = new MemoryStream(byteVehicleImage);

					return Image.FromStream(returnStream);
				}
				catch(InvalidCastException)
				{
					return null;
				}
			}
		}
	}
}
