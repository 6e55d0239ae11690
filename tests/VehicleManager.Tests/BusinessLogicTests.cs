/*
 * Tests the TelreRo.VehicleMaintenance business logic against a fresh database for each test:
 * vehicles with their events and picture, fuel log entries and their collection, frequency texts,
 * schedule dates, fuel efficiency, service items and templates. Records are saved with Update,
 * which returns the row's id, and read back through a new instance built from that id. The two
 * helpers save a vehicle at odometer 1000 and a service item, and several expected values are
 * derived from those numbers.
 */
using System;
using System.Drawing;
using System.IO;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	public class BusinessLogicTests : IDisposable
	{
		private readonly TestDatabase database = new TestDatabase();

		public BusinessLogicTests()
		{
			// The 005 data sets take the program's database only when one of them is built (GenerateDataAccess.cs).
			new UnitOfMeasureDataSet().Dispose();
		}

		public void Dispose()
		{
			database.Dispose();
		}

		private static Vehicle newVehicle(string odometerUnit)
		{
			Vehicle vehicle = new Vehicle();
			vehicle.MAKE = "Ford";
			vehicle.MODEL = "Focus";
			vehicle.ODOMETERUNIT = odometerUnit;
			vehicle.ODOMETERREADING = 1000;
			vehicle.Update();
			return vehicle;
		}

		private static int newServiceItem(string frequencyTime)
		{
			ServiceItem item = new ServiceItem();
			item.Description = "Brake fluid";
			item.ServiceType = "Maintenance";
			item.FrequencyTime = frequencyTime;
			item.FrequencyOdometer = "24000";
			item.CalendarReminderFrequency = "1 Months Before Due";
			item.OdometerReminderFrequency = "1000";
			return item.Update();
		}

		[Fact]
		public void VehicleUpdateInsertsThenUpdatesAndRaisesItsEvents()
		{
			object added = null, updated = null;
			EventHandler onAdded = (sender, e) => added = sender;
			EventHandler onUpdated = (sender, e) => updated = sender;
			// Both events are reached through the type, so the handlers are removed in the finally
			// block.
			Vehicle.VehicleAdded += onAdded;
			Vehicle.VehicleUpdated += onUpdated;
			try
			{
				Vehicle vehicle = newVehicle("Miles");
				Assert.True(vehicle.VEHICLEID > 0);
				// The first Update inserts the row, raising VehicleAdded with the vehicle as
				// sender and not VehicleUpdated.
				Assert.Same(vehicle, added);
				Assert.Null(updated);

				vehicle.MODEL = "Fiesta";
				// A second Update on the same object updates the row under the same id and raises
				// VehicleUpdated.
				Assert.Equal(vehicle.VEHICLEID, vehicle.Update());
				Assert.Same(vehicle, updated);
				Assert.Equal("Fiesta", new Vehicle(vehicle.VEHICLEID).MODEL);
			}
			finally
			{
				Vehicle.VehicleAdded -= onAdded;
				Vehicle.VehicleUpdated -= onUpdated;
			}
		}

		[Fact]
		public void PictureFileIsShrunkToFit300AndSavedWithTheVehicle()
		{
			Vehicle vehicle = newVehicle("Miles");
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
			new Bitmap(600, 400).Save(file);
			// Setting the path alone stores the picture: no Update follows before it is read back.
			vehicle.PICTUREFILEPATH = file;

			Bitmap saved = new Bitmap(new MemoryStream(new Vehicle(vehicle.VEHICLEID).PICTURE));
			// 600 × 400 is halved to fit 300 wide, keeping its 3:2 shape: 300 × 200.
			Assert.Equal(new Size(300, 200), saved.Size);
		}

		[Fact]
		public void FuelLogIsSavedChangedFoundByANewInstanceAndRemoved()
		{
			Vehicle vehicle = newVehicle("Miles");
			FuelLog entry = new FuelLog();
			entry.VehicleId = vehicle.VEHICLEID;
			entry.FillupDate = new DateTime(2024, 3, 5);
			entry.EndOdometer = 1300;
			entry.OdometerChange = 300;
			entry.Volume = 10;
			entry.Total = 35;
			entry.ReimbursementFlag = 1;
			entry.IsBusinessExpense = false;
			entry.IsCompleteFillUp = true;
			int id = entry.Update();
			Assert.True(id > 0);
			// The vehicle's highest fill-up end odometer follows the saved entry.
			Assert.Equal(1300f, vehicle.MaxFuelEndOdometer);

			FuelLog edited = new FuelLog(id);
			// 1300 end less the 300 change gives 1000, the vehicle's own reading.
			Assert.Equal(1000f, edited.BeginOdometer);
			Assert.False(edited.IsBusinessExpense);
			edited.Volume = 12;
			Assert.Equal(id, edited.Update());
			Assert.Equal(12f, new FuelLog(id).Volume);

			FuelLogCollection entries = new FuelLogCollection(vehicle);
			// Found at index 0 though the instance is new, so the collection matches entries by
			// more than reference.
			Assert.Equal(0, entries.IndexOf(new FuelLog(id)));

			new FuelLog(id).Remove();
			Assert.Empty(new FuelLogCollection(vehicle));
		}

		[Fact]
		public void FrequenciesGiveBackTheCalendarPartOfTheScheduleTexts()
		{
			ServiceSchedule schedule = new ServiceSchedule();
			schedule.Vehicle = newVehicle("Kilometres");
			schedule.OdometerFrequency = 5000;
			schedule.CalendarFrequency = "Every 6 Months";
			// The vehicle's odometer unit, Kilometres, names the distance part of the combined
			// text.
			Assert.Equal("Every 6 Months or 5000 Kilometres", schedule.Frequency);
			Assert.Equal("Every 6 Months", new ServiceDueFrequency(schedule.Frequency).SummaryDateFrequency);
			schedule.CalendarFrequency = "Monthly";
			// The single-word forms come back whole, and a text with no odometer part is kept as
			// it is.
			Assert.Equal("Monthly", new ServiceDueFrequency(schedule.Frequency).SummaryDateFrequency);
			schedule.CalendarFrequency = "As Needed";
			Assert.Equal("As Needed", new ServiceDueFrequency(schedule.Frequency).SummaryDateFrequency);
			Assert.Equal("Every 3 Months", new ServiceDueFrequency("Every 3 Months").SummaryDateFrequency);
			// With no text the calendar part is Every 6 Months.
			Assert.Equal("Every 6 Months", new ServiceDueFrequency().SummaryDateFrequency);

			// The schedule's calendar reminder is never set here, yet reads 2 Weeks Before Due.
			Assert.Equal("2 Weeks Before Due", new ReminderFrequency(schedule.CalendarReminderFrequency).SummaryDateFrequency);
			Assert.Equal("1 Months Before Due", new ReminderFrequency("1 Months Before Due").SummaryDateFrequency);
		}

		[Fact]
		public void ScheduleDatesMoveByCalendarMonthsAcrossAMonthEnd()
		{
			// Adding months clamps to the month's last day: 31 January 2023 plus one month is 28
			// February, and 31 August 2023 plus six is 29 February 2024, a leap year; As Needed
			// leaves the date as it is.
			Assert.Equal(new DateTime(2023, 2, 28), SERVICESCHEDULES.IncrementDate(new DateTime(2023, 1, 31), "Monthly"));
			Assert.Equal(new DateTime(2024, 2, 29), SERVICESCHEDULES.IncrementDate(new DateTime(2023, 8, 31), "Every 6 Months"));
			Assert.Equal(new DateTime(2023, 2, 28), SERVICESCHEDULES.DecrementDate(new DateTime(2023, 3, 31), "Every 1 Months"));
			// Two weeks before due is 14 days back: 3 March 2023 becomes 17 February.
			Assert.Equal(new DateTime(2023, 2, 17), SERVICESCHEDULES.DecrementDate(new DateTime(2023, 3, 3), "2 Weeks Before Due"));
			Assert.Equal(new DateTime(2023, 1, 31), SERVICESCHEDULES.IncrementDate(new DateTime(2023, 1, 31), "As Needed"));
		}

		[Fact]
		public void FuelEfficiencyInMilesPerUsGallonAndInLitresPer100Kilometres()
		{
			FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", "Miles");
			FuelEfficiencyCalculator.VolumeUnit = new UnitOfMeasure("Volume", "US Gallons");
			FuelEfficiencyCalculator.EfficiencyUnit = new UnitOfMeasure("Efficiency", "Miles Per US Gallon");
			// 300 miles on 10 US gallons is 300 / 10 = 30.
			Assert.Equal(30m, FuelEfficiencyCalculator.GetEfficiencyValue(300m, 10m));

			FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", "Kilometres");
			FuelEfficiencyCalculator.VolumeUnit = new UnitOfMeasure("Volume", "Litres");
			FuelEfficiencyCalculator.EfficiencyUnit = new UnitOfMeasure("Efficiency", "Litres Per 100 Kilometres");
			// 40 litres over 500 km is 40 / 500 × 100 = 8, volume over distance, the inverse of
			// the MPG ratio.
			Assert.Equal(8m, FuelEfficiencyCalculator.GetEfficiencyValue(500m, 40m));
		}

		[Fact]
		public void NewServiceItemIsSavedAndListedByANewServiceItemCollection()
		{
			int id = newServiceItem("Every 2 Years");
			Assert.True(id > 0);
			Assert.Equal("Every 2 Years", new ServiceItem(id).FrequencyTime);
			// as ApplicationModel.CurrentServiceItems is filled when the program starts
			Assert.True(new ServiceItemCollection(true).Contains(new ServiceItem(id)));
		}

		[Fact]
		public void ApplyingATemplateGivesTheVehicleOneSchedulePerItem()
		{
			Vehicle vehicle = newVehicle("Miles");
			int serviceItemId = newServiceItem("Every 2 Years");
			ServiceTemplate template = new ServiceTemplate();
			template.TemplateName = "Light truck";
			int templateId = template.Update();
			ServiceTemplateItem item = new ServiceTemplateItem();
			item.ServiceTemplateId = templateId;
			item.ServiceItemId = serviceItemId;
			item.FrequencyTime = "Every 3 Months";
			item.FrequencyOdometer = "3000";
			item.CalendarReminderFrequency = "2 Weeks Before Due";
			item.OdometerReminderFrequency = "300";
			item.Update();

			// The schedule takes the template item's frequencies, not the service item's own Every
			// 2 Years and 24000.
			new ServiceTemplate(templateId).ApplyTo(vehicle);

			ServiceScheduleCollection schedules = new ServiceScheduleCollection(vehicle);
			Assert.Single(schedules);
			Assert.Equal(serviceItemId, schedules[0].ServiceItemId);
			Assert.Equal("Every 3 Months", schedules[0].CalendarFrequency);
			// Due three months from today, and by odometer at the vehicle's 1000 plus 3000 = 4000,
			// with the reminder 300 before that at 3700.
			Assert.Equal(DateTime.Today.AddMonths(3), schedules[0].NextDueDate);
			Assert.Equal(4000L, schedules[0].NextDueOdometer);
			Assert.Equal(3700L, schedules[0].NextReminderOdometer);
		}
	}
}
