#:project ../src/EmissionCalculator.csproj
using calculatorMethods;

// 5372 vehicles at 10 g each, whole operating factor and no control.
Console.WriteLine($"Exhaust: {EmissionCalculator.exhaustEmissionInMetricTons(10, 5372, 1, 1)} metric tons");

// An asphalt plant of 10 ft by 10 ft: its mass, then PM10 from it, converted to metric tons.
double asphalt = EmissionCalculator.AsphaltStorageAndBatching_AsphaltMass(10, 10);
Console.WriteLine($"Asphalt PM10: {EmissionCalculator.AsphaltStorageAndBatching_PM10(asphalt) * 0.9072} metric tons");

// 4 hours a day on an unpaved road with silt 12 and mean vehicle weight 3.
double vmt = EmissionCalculator.MaterialMovement_UnpavedRoad_VMT(4);
Console.WriteLine($"Unpaved road PM10: {EmissionCalculator.MaterialMovement_UnpavedRoad_PM10(12, 3, vmt)}");
