/*
 * Unit tests check each calculator formula against hand-worked figures. Helper results such as
 * area, mass, volume and VMT are fed into the matching pollutant method, as a caller would do.
 * Metric-ton cases assert to twelve decimal places. Short-ton cases compare against a constant
 * rounded to four places, so they assert only to four. A final test records that out-of-range
 * inputs are not rejected but pass through the arithmetic.
 */
using Xunit;

namespace calculatorMethods.Tests
{
    public class EmissionCalculatorTests
    {
        // 1,000,000 g is 2204.6 lb, which is 1.1023 short tons.
        private const double MillionGramsInShortTons = 1.1023;

        [Fact]
        public void ExhaustEmission_InMetricAndShortTons()
        {
            // 10 g times 5372 vehicles is 53,720 g, or 0.05372 metric tons when both factors are
            // 1; one million grams with unit factors must match the short-ton constant.
            Assert.Equal(0.05372, EmissionCalculator.exhaustEmissionInMetricTons(10, 5372, 1, 1), 12);
            Assert.Equal(MillionGramsInShortTons, EmissionCalculator.exhaustEmissionInShortTon(1000000, 1, 1, 1), 4);
        }

        [Fact]
        public void OnroadEmission_RunningAndRestingStart_InMetricAndShortTons()
        {
            // 2 × 25,000 = 50,000 g, which is 0.05 metric tons; the short-ton case uses 40 so the
            // product is exactly one million grams.
            Assert.Equal(0.05, EmissionCalculator.onroadEmissionRDInMetricTons(2, 25000), 12);
            Assert.Equal(MillionGramsInShortTons, EmissionCalculator.onroadEmissionRDInShortTon(40, 25000), 4);
            // Three inputs multiply: 3 × 1000 × 20 = 60,000 g, or 0.06 metric tons, while 50 ×
            // 1000 × 20 gives the million grams checked next.
            Assert.Equal(0.06, EmissionCalculator.onroadEmissionRP_RVInMetricTons(3, 1000, 20), 12);
            Assert.Equal(MillionGramsInShortTons, EmissionCalculator.onroadEmissionRP_RVInShortTon(50, 1000, 20), 4);
        }

        [Fact]
        public void NonroadVocEvaporative_InShortTons()
        {
            // 2000 × 500 reaches one million grams, so the result must equal the shared short-ton
            // constant.
            Assert.Equal(MillionGramsInShortTons, EmissionCalculator.nonroadVocEvaporativeInShortTon(2000, 500), 4);
        }

        [Fact]
        public void AsphaltDrying_VocFromArea()
        {
            double area = EmissionCalculator.AsphaltDrying_Area(10, 10);
            // 10 ft by 10 ft is 100 square feet, or 9.29 square metres, and the VOC expected here
            // is the product 9.29 × 2 × 3 × 0.5 × 145.
            Assert.Equal(9.29, area, 12);
            Assert.Equal(4041.15, EmissionCalculator.AsphaltDrying_VOC(area, 2, 3, 0.5, 145), 9);
        }

        [Fact]
        public void AsphaltStorageAndBatching_PollutantsFromAsphaltMass_InShortTons()
        {
            double mass = EmissionCalculator.AsphaltStorageAndBatching_AsphaltMass(10, 10);
            Assert.Equal(1.208575, mass, 12);
            Assert.Equal(0.0331391265, EmissionCalculator.AsphaltStorageAndBatching_PM10(mass), 12);
            Assert.Equal(0.48391343, EmissionCalculator.AsphaltStorageAndBatching_CO(mass), 12);
            Assert.Equal(0.030214375, EmissionCalculator.AsphaltStorageAndBatching_NOx(mass), 12);
            Assert.Equal(0.005559445, EmissionCalculator.AsphaltStorageAndBatching_SOx(mass), 12);
            Assert.Equal(0.01498633, EmissionCalculator.AsphaltStorageAndBatching_VOC(mass), 12);
        }

        [Fact]
        public void ConcreteMixingBatching_PM10FromVolume()
        {
            double volume = EmissionCalculator.ConcreteMixingBatching_Volume(10, 10);
            Assert.Equal(4.625, volume, 12);
            Assert.Equal(0.171125, EmissionCalculator.ConcreteMixingBatching_PM10(volume), 12);
        }

        [Fact]
        public void SoilHandling_PM10FromPileMass()
        {
            double mass = EmissionCalculator.SoilHandling_MassOfAggregateStoragePile(10, 10);
            Assert.Equal(2.75, mass, 12);
            Assert.Equal(0.00308, EmissionCalculator.SoilHandling_PM10(mass, 5, 2), 12);
            // Wind speed 10 and moisture 4 double both normalised terms: × 2^1.3 / 2^1.4.
            Assert.Equal(0.002873741614, EmissionCalculator.SoilHandling_PM10(mass, 10, 4), 12);
        }

        [Fact]
        public void UnstabilizedLandAndWindErosion_PM10FromAffectedArea()
        {
            // 43,560 square feet is one acre, so with a second argument of 1 the area is exactly
            // 1.
            double acres = EmissionCalculator.UnstabilizedLandAndWindErosion_AffectedArea(43560, 1);
            Assert.Equal(1, acres, 12);
            Assert.Equal(0.0019, EmissionCalculator.UnstabilizedLandAndWindErosion_PM10(acres, 2, 0.5, 10), 12);
        }

        [Fact]
        public void MaterialMovement_UnpavedRoad_PM10FromVmt()
        {
            double vmt = EmissionCalculator.MaterialMovement_UnpavedRoad_VMT(4);
            Assert.Equal(2.5, vmt, 12);
            // With silt 12 and weight 3 both normalised terms equal 1, leaving 1.5 × 2.5 VMT =
            // 3.75.
            Assert.Equal(3.75, EmissionCalculator.MaterialMovement_UnpavedRoad_PM10(12, 3, vmt), 12);
            // Silt 24 and weight 6 double both normalised terms: 1.5 × 2^0.9 × 2^0.45 × VMT.
            Assert.Equal(9.559204705, EmissionCalculator.MaterialMovement_UnpavedRoad_PM10(24, 6, vmt), 9);
        }

        [Fact]
        public void MaterialMovement_PavedRoad_PM10()
        {
            // 0.0022 × 2^0.91 × 3^1.02 × 10
            Assert.Equal(0.126772092, EmissionCalculator.MaterialMovement_PavedRoad_PM10(2, 3, 10), 9);
        }

        [Fact]
        public void UncheckedInputs_PassStraightThroughTheFormulas()
        {
            // Zero moisture divides to infinity, and a negative wind speed raised to a fractional
            // power gives NaN rather than an exception.
            Assert.Equal(double.PositiveInfinity, EmissionCalculator.SoilHandling_PM10(2.75, 5, 0));
            Assert.Equal(double.NaN, EmissionCalculator.SoilHandling_PM10(2.75, -5, 2));
            // A third erosion argument of 1 gives 0 where 0.5 gave 0.0019, and zero silt also
            // gives 0, instead of raising an error.
            Assert.Equal(0, EmissionCalculator.UnstabilizedLandAndWindErosion_PM10(1, 2, 1, 10));
            Assert.Equal(0, EmissionCalculator.MaterialMovement_UnpavedRoad_PM10(0, 3, 2.5));
        }
    }
}
