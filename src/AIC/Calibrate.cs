/*
 * Gives fourteen gauges distinct ints from 0 to 13 with no gaps, so code can pass and compare a
 * gauge by number under a readable name.
 */
namespace AIC
{
    /// <summary>
    /// The gauge numbers that fclsCalibrate.Instrument takes.
    /// </summary>
    public static class Calibrate
    {
        public const int Oil = 0;
        public const int Noz = 1;
        public const int Rpm = 2;
        public const int Ftit = 3;
        public const int Compass = 4;
        public const int FuelFwd = 5;
        public const int FuelAft = 6;
        public const int HydA = 7;
        public const int HydB = 8;
        public const int Epu = 9;
        public const int CabAlt = 10;
        public const int Pitch = 11;
        public const int Roll = 12;
        public const int Oxy = 13;
    }
}
