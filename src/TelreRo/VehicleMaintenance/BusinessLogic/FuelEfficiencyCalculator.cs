/*
 * Turns a distance and a fuel volume held in static properties into an efficiency figure in the
 * unit named by EfficiencyUnit. Callers either set Distance, Volume and the three units, or pass
 * the two numbers to GetEfficiencyValue(decimal, decimal), which stores them and dispatches; the
 * static constructor seeds the units from UnitOfMeasure defaults. Private helpers convert the
 * volume to litres, US gallons or UK gallons and the distance to miles or kilometres by matching
 * unit Description text. They return -1 for a description they do not recognize. All state is
 * static, so every caller shares and overwrites the same values.
 */
namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public static class FuelEfficiencyCalculator
    {
        /// <summary>
        /// Initializes the <see cref="FuelEfficiencyCalculator"/> class.
        /// </summary>
        static FuelEfficiencyCalculator()
		{
            VolumeUnit = UnitOfMeasure.DefaultVolumeUnit;
            DistanceUnit = UnitOfMeasure.DefaultOdometerUnit;
            EfficiencyUnit = UnitOfMeasure.DefaultEfficiencyUnit;
		}

        /// <summary>
        /// Defaults to 0, and every ratio below returns 0 when its divisor is 0.
        /// </summary>
        public static decimal Distance
        {
            get;
            set;
        }

        public static decimal Volume
        {
            get;
            set;
        }

        public static UnitOfMeasure DistanceUnit
        {
            get ;
            set;
        }

        public static UnitOfMeasure VolumeUnit
        {
            get;
            set;
        }

        public static UnitOfMeasure EfficiencyUnit
        {
            get;
            set;
        }
        /// <summary>
        /// For example, 10 US gallons gives 37.853 litres.
        /// </summary>
        private static decimal GetLiters()
        {
            switch (VolumeUnit.Description)
            {
                case "Litres":
                    return Volume;
                case "US Gallons":
                    return 3.7853M * Volume;
                case "UK Gallons":
                    return 4.55M * Volume;
                // -1 marks an unrecognized volume unit.
                default:
                    return -1;
            }
        }      

        private static decimal GetUsGallons()
        {
            switch (VolumeUnit.Description)
            {
                case "Litres":
                    return 0.264172052358148M * Volume;
                case "US Gallons":
                    return Volume;
                case "UK Gallons":
                    return 1.2M * Volume;
                default:
                    return -1;
            }
        }

        private static decimal GetImperialGallons()
        {
            switch (VolumeUnit.Description)
            {
                case "Litres":
                    return 0.22M * Volume;
                case "US Gallons":
                    return 0.83M * Volume;
                case "UK Gallons":
                    return Volume;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Distances counted in Hours or Acres cannot be converted and give -1; GetEfficiencyValue
        /// sends those to the per-unit methods first.
        /// </summary>
        private static decimal GetMiles()
        {
            switch (DistanceUnit.Description)
            {
                case "Miles":
                    return Distance;
                case "Kilometres":
                    return 0.621371192M * Distance;
                default:
                    return -1;
            }
        }

        private static decimal GetKilometers()
        {
            switch (DistanceUnit.Description)
            {
                case ("Kilometres"):
                    return Distance;
                case ("Miles"):
                    return 1.609344M * Distance;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// 300 miles on 10 US gallons gives 30; zero volume returns 0 instead of dividing by zero.
        /// </summary>
        public static decimal GetMPGUS()
        {
            decimal volume = GetUsGallons();
            if (volume == decimal.Zero)
                return decimal.Zero;
            return GetMiles() / volume;
        }

        public static decimal GetMPGUK()
        {
            decimal volume = GetImperialGallons();
            if (volume == decimal.Zero)
                return decimal.Zero;
            return GetMiles() / volume;
        }

        /// <summary>
        /// When the distance is in miles it is converted first: 100 miles on 40 litres gives
        /// 160.9344 / 40 = 4.02336.
        /// </summary>
        public static decimal GetKPL()
        {
            decimal volume = GetLiters();
            if (volume == decimal.Zero)
                return decimal.Zero;
            return GetKilometers() / volume;
        }

        public static decimal GetKPGUS()
        {
            decimal volume = GetUsGallons();
            if (volume == decimal.Zero)
                return decimal.Zero;
            return GetKilometers() / volume;
        }

        public static decimal GetKPGUK()
        {
            decimal volume = GetImperialGallons();
            if (volume == decimal.Zero)
                return decimal.Zero;
            return GetKilometers() / volume;
        }

        /// <summary>
        /// The ratio is inverted here, so the guard is on distance: 100 km on 8 litres gives 8 /
        /// (100 / 100) = 8.
        /// </summary>
        public static decimal GetLPer100KM()
        {
            decimal distance = GetKilometers();
            if(distance == decimal.Zero)
                return decimal.Zero;
            return GetLiters()/(distance/100);
        }

        public static decimal GetMilesPerLitre()
        {
            decimal volume = GetLiters();
            if(volume == decimal.Zero)
                return decimal.Zero;
            return GetMiles() / volume;
        }

        /// <summary>
        /// Divides by the raw Distance with no conversion, because here Distance counts hours or
        /// acres. For example, 12 US gallons over 4 hours gives 3.
        /// </summary>
        public static decimal GetGPH()
        {
            decimal volume = GetUsGallons();
            if ((volume == decimal.Zero) || (Distance == decimal.Zero))
                return decimal.Zero;
            return volume / Distance;
        }

        public static decimal GetUKGPH()
        {
            decimal volume = GetImperialGallons();
            if ((volume == decimal.Zero) || (Distance == decimal.Zero))
                return decimal.Zero;
            return volume / Distance;
        }

        public static decimal GetLPH()
        {
            decimal volume = GetLiters();
            if ((volume == decimal.Zero) || (Distance == decimal.Zero))
                return decimal.Zero;
            return volume / Distance;
        }

        public static decimal GetEfficiencyValue()
        {
            // Hours and Acres distances bypass EfficiencyUnit and are measured as volume per unit
            // of Distance. A volume unit that matches none of these cases falls through to the
            // switch below.
            if(DistanceUnit.Description == "Hours" || DistanceUnit.Description == "Acres")
            {
                switch(VolumeUnit.Description)
                {
                    case ("Litres"):
                        return GetLPH();
                    case("US Gallons"):
                        return GetGPH();
                    case ("UK Gallons"):
                        return GetUKGPH();
                }
            }
            switch (EfficiencyUnit.Description)
            {
                case ("Miles Per US Gallon"):
                    return GetMPGUS();
                case ("Miles Per Litre"):
                    return GetMilesPerLitre();
                case ("Kilometres Per Litre"):
                    return GetKPL();
                case ("Litres Per 100 Kilometres"):
                    return GetLPer100KM();
                case ("Miles Per UK Gallon"):
                    return GetMPGUK();
                case ("Kilometres Per US Gallon"):
                    return GetKPGUS();
                case ("Kilometres Per UK Gallon"):
                    return GetKPGUK();
                // -1 signals an efficiency description that is not listed here.
                default:
                    return -1;
            }
        }

        public static decimal GetEfficiencyValue(decimal DistanceTravelled, decimal VolumeUsed)
        {
            // Overwrites the shared Distance and Volume, and these values remain for later
            // parameterless calls.
            Distance = DistanceTravelled;
            Volume = VolumeUsed;
            return GetEfficiencyValue();
        }

        /// <summary>
        /// Sets DistanceUnit and replaces EfficiencyUnit with a new UnitOfMeasure built from
        /// DefaultEfficiencyUnit's description. When the odometer counts Hours or Acres and the
        /// current VolumeUnit is a known volume, the description and symbol are overridden; for
        /// example, Acres with Litres gives Litres Per Acre, LPA.
        /// </summary>
        public static void UpdateEfficiencyUnit(UnitOfMeasure OdometerUnit, UnitOfMeasure DefaultEfficiencyUnit)
        {
            DistanceUnit = OdometerUnit;
            UnitOfMeasure efficiencyunit = new  UnitOfMeasure("Efficiency", DefaultEfficiencyUnit.Description);

            if (OdometerUnit.Description == "Hours")
            {
                switch (VolumeUnit.Description)
                {
                    case ("US Gallons"):
                        efficiencyunit.Description = "US Gallons Per Hour";
                        efficiencyunit.Symbol = "GPH";
                        break;
                    case ("UK Gallons"):
                        efficiencyunit.Description = "UK Gallons Per Hour";
                        efficiencyunit.Symbol = "GPH";
                        break;
                    case ("Litres"):
                        efficiencyunit.Description = "Litres Per Hour";
                        efficiencyunit.Symbol = "LPH";
                        break;
                }
            }

            if (OdometerUnit.Description == "Acres")
            {
                switch (VolumeUnit.Description)
                {
                    case ("US Gallons"):
                        efficiencyunit.Description = "US Gallons Per Acre";
                        efficiencyunit.Symbol = "GPA";
                        break;
                    case ("UK Gallons"):
                        efficiencyunit.Description = "UK Gallons Per Acre";
                        efficiencyunit.Symbol = "GPA";
                        break;
                    case ("Litres"):
                        efficiencyunit.Description = "Litres Per Acre";
                        efficiencyunit.Symbol = "LPA";
                        break;
                }
            }
            EfficiencyUnit = efficiencyunit;
        }
    }
}
