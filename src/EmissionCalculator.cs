using System;

namespace calculatorMethods
{
    /// <summary>
    /// All members are static and stateless and check no input, so negative, zero or NaN arguments
    /// pass straight through into the result.
    /// </summary>
    public class EmissionCalculator
    {
        /**
        * Ī = el * act Í TOF * (1 - CE) Í 10^-6, metric tons
        *
        * @param el - unit emission factor for pollutant i, in g/activityunit
        * @param act - activity rate, Ex: 5372 as vehicle population
        * @param TOF - temporal operating factor
        * @param CE - emission control efficiency
        */
        public static double exhaustEmissionInMetricTons(double el, double act, double TOF, double CE)
        {
            // The fourth argument enters as a plain factor, so the caller passes the full
            // multiplier it wants applied. Example: 10 g × 5372 × 1 × 1 / 10^6 = 0.05372 metric
            // tons.
            return el * act * TOF * CE / 1000000;
        }

        /**
        * Exhaust on-road, Running Losses
        * Ï = (EF Í VMT Í 10^-6), metric tons
        *
        * @param EF - emission factors, g/mi
        * @param VMT - vehicle miles traveled
        */
        public static double onroadEmissionRDInMetricTons(double EF, double VMT)
        {
            return (EF * VMT) / Math.Pow(10, 6);
        }

        /**
        * Exhaust on-road, Resting and Start Exhaust
        * Ï = (EF Í # of vehic. Í # of day) Í 10^-6, metric tons
        *
        * @param EF - emission factors, g/vehicle
        * @param numVehicles - number of vehicles
        * @param day - number of day
        */
        public static double onroadEmissionRP_RVInMetricTons(double EF, double numVehicles, double day)
        {
            return (EF * numVehicles * day) / Math.Pow(10, 6);
        }

        /**
        * Ī = el * act Í TOF * (1 - CE) * 2.204634140964307*0.0005, short tons
        *
        * @param el - unit emission factor for pollutant i, in g/day
        * @param act - population growth rate
        * @param TOF - temporal operating factor
        * @param CE - emission control efficiency
        */
        public static double exhaustEmissionInShortTon(double el, double act, double TOF, double CE)
        {
            // 0.0022046… converts grams to pounds and 0.0005 converts pounds to short tons.
            // Example: 1,000,000 g gives 2204.6 lb, which is 1.1023 short tons.
            return el * act * TOF * CE * 0.002204634140964307 * 0.0005;
        }

        /**
        * (EF * days) * 2.204634140964307*0.0005, tons
        *
        * @param EF - unit emission factor for pollutant i, in g/day
        * @param days - number of act days
        */
        public static double nonroadVocEvaporativeInShortTon(double EF, double days)
        {
            return EF * days * 0.002204634140964307 * 0.0005;
        }

        /**
        * (EF * VMT) * 2.204634140964307*0.0005, tons
        *
        * @param EF - unit emission factor for pollutant i, in g/miles 
        * @param VMT - Vehicle miles traveled
        */
        public static double onroadEmissionRDInShortTon(double EF, double VMT)
        {
            return EF * VMT * 0.002204634140964307 * 0.0005;
        }

        /**
        * (EF * # of vehic. * # of day) * 2.204634140964307*0.0005, tons
        *
        * @param EF - emission factors, g/vehicle
        * @param numVehicles - number of vehicles
        * @param day - number of day
        */
        public static double onroadEmissionRP_RVInShortTon(double EF, double numVehicles, double day)
        {
            return EF * numVehicles * day * 0.002204634140964307 * 0.0005;
        }

        /**
        * L * W * 0.0929 (m^2)
        *
        * @param L - equipment length, in feet
        * @param W - equipment width, in feet
        */
        public static double AsphaltDrying_Area(double L, double W)
        {
            // 0.0929 is square metres per square foot. Example: a 10 ft by 10 ft unit gives 9.29
            // m².
            return L * W * 0.0929;
        }

        /**
        * Ī = A * AR * VD * EF * Density, tons
        *
        * @param A - Area, in square meter
        * @param AR = Air Feed Rate Specific factor (choose from table of our design manual - AR uses meter as unit) 
        * @param VD = Geometric Volume of drying drum, in cubic meter
        * @param EF = VOC Ambient-Pressured Air-Fuel Burner Emission Factor (choose from table of our design manual - EF uses meter as unit)
        * @Param Density = Asphalt Density, lb/ft3 (For rough estimate, use 145 lb/ft3), 1 lb/ft3 = 16.0185 kg/m3
        */
        public static double AsphaltDrying_VOC(double A, double AR, double VD, double EF, double Density)
        {
            return A * AR * VD * EF * Density;
        }

        /**
        * Note: the unit measurement of AsphaltMass is AS A SHORT TON,
        * so to get to metric ton, multiply this value by 0.9072 later
        *
        * 0.1667 Å ∙ L ∙ W ∙ 145[lb/ft3] ∙ 0.0005[ton / Ib], short tons
        * (Unit check: ft * ft * lb/ft3 * ton/lb)
        *
        * @param L - equipment length, in feet
        * @param W - equipment width, in feet
        */
        public static double AsphaltStorageAndBatching_AsphaltMass(double L, double W)
        {
            // The result is in short tons, and every AsphaltStorageAndBatching factor below
            // expects it in those units. Example: 10 ft by 10 ft gives 100 × 0.1667 × 145 × 0.0005
            // ≈ 1.2086 short tons.
            return L * W * 0.1667 * 145.0 * 0.0005;
        }

        /**
        * (0.02742 * AsphaltMass) * 0.9072 metric tons
        *
        * @param AsphaltMass - Asphalt mass
        */
        public static double AsphaltStorageAndBatching_PM10(double AsphaltMass)
        {
            // The 0.9072 in the formula is not applied here, so this and the sibling pollutant
            // methods return short tons. The caller converts to metric tons.
            return 0.02742 * AsphaltMass;
        }

        /**
        * (0.40040000000000003 * AsphaltMass) * 0.9072 metric tons
        *
        * @param AsphaltMass - Asphalt mass
        */
        public static double AsphaltStorageAndBatching_CO(double AsphaltMass)
        {
            return 0.40040000000000003 * AsphaltMass;
        }

        /**
        * (0.025 * AsphaltMass) * 0.9072 metric tons
        *
        * @param AsphaltMass - Asphalt mass
        */
        public static double AsphaltStorageAndBatching_NOx(double AsphaltMass)
        {
            return 0.025 * AsphaltMass;
        }

        /**
        * (0.0046 * AsphaltMass) * 0.9072 metric tons
        *
        * @param AsphaltMass - Asphalt mass
        */
        public static double AsphaltStorageAndBatching_SOx(double AsphaltMass)
        {
            return 0.0046 * AsphaltMass;
        }

        /**
        * (0.0124 * AsphaltMass) * 0.9072 metric tons
        *
        * @param AsphaltMass - Asphalt mass
        */
        public static double AsphaltStorageAndBatching_VOC(double AsphaltMass)
        {
            return 0.012400000000000001 * AsphaltMass;
        }

        /**
        * Volume = ( 0.111 * L * W * 1.25 ) *1/3, Cubic Meter
        */
        public static double ConcreteMixingBatching_Volume(double L, double W)
        {
            // 1.0 / 3.0 keeps the division in floating point, because 1 / 3 would be integer
            // division and zero the volume. Example: 10 ft by 10 ft gives 0.111 × 100 × 1.25 / 3 =
            // 4.625.
            return ((0.111 * L * W * 1.25) * (1.0 / 3.0));
        }

        /**
        * (0.037 * V) * 0.9072
        *
        * @param V - Volume of the concrete batching (Unit: Cubic Meter)
        */
        public static double ConcreteMixingBatching_PM10(double V)
        {
            // As with the asphalt methods, the 0.9072 named above is left to the caller.
            return 0.037 * V;
        }

        /**
        * Soil handling - weight in tons
        */
        public static double SoilHandling_MassOfAggregateStoragePile(double L, double W)
        {
            // Example: a 10 ft by 10 ft pile gives 100 × 0.5 × 110 × 0.0005 = 2.75 tons.
            return L * W * 0.5 * 110 * 0.0005;
        }

        /**
        * PM10
        */
        public static double SoilHandling_PM10(double massOfAggregate, double windspeed, double moistureContent)
        {
            // A moisture content of zero makes the divisor zero and returns Infinity. A negative
            // wind speed makes Math.Pow return NaN. Wind speed 5 and moisture 2 leave both power
            // terms at 1, so the result is mass × 0.00112.
            return massOfAggregate * 0.35 * 0.0032 * Math.Pow(windspeed / 5, 1.3) * (1 / Math.Pow(moistureContent * 0.5, 1.4));
        }

        /**
        * Unstabilized Land and Wind Erosion
        *
        * @param L - Length of the open storage pile, in feet
        */
        public static double UnstabilizedLandAndWindErosion_AffectedArea(double L, double W)
        {
            // 0.0000229568… is 1/43560, the number of acres per square foot. Example: 43560 ft²
            // gives 1 acre.
            return L * W * 0.000022956841138659321;
        }

        /**
        * PM10
        */
        public static double UnstabilizedLandAndWindErosion_PM10(double A, double TPConv, double CE, double t)
        {
            // CE is a fraction from 0 to 1, and 0.0005 turns pounds into short tons. A CE of 1
            // gives zero.
            return (0.38 * A * TPConv * (1 - CE) * t) * 0.0005;
        }

        /**
        * Material Movement on Unpaved Road
        *
        * @param hours - avg hours per day of equipment running
        */
        public static double MaterialMovement_UnpavedRoad_VMT(double hours)
        {
            // The rate is 5 miles per 8-hour day and scales linearly. Example: 4 hours gives 2.5
            // miles.
            return 5 * (hours / 8);
        }

        /**
        * Unpaved Road Equation
        */
        public static double MaterialMovement_UnpavedRoad_PM10(double sL, double MeanVehiclWeight, double VMT)
        {
            // The silt term and the weight term are scaled by 12 and 3, so sL 12 and weight 3 give
            // 1.5 × VMT. A silt value of zero gives zero.
            return 1.5 * Math.Pow((sL / 12), 0.9) * Math.Pow((MeanVehiclWeight / 3), 0.45) * VMT;
        }

        /**
        * Paved Road Equation
        */
        public static double MaterialMovement_PavedRoad_PM10(double sL, double MeanVehiclWeight, double VMT)
        {
            // Unlike the unpaved form, these inputs are not normalised, and the result is linear
            // in VMT.
            return 0.0022 * Math.Pow(sL, 0.91) * Math.Pow(MeanVehiclWeight, 1.02) * VMT;
        }
    }
}
