namespace AIC
{
    /// <summary>
    /// One lamp of arrLights: its label, whether it is lit, whether and how fast it blinks, and
    /// its display group (DED 0, RWR 1, Primary 2, Caution panel 3).
    /// </summary>
    public struct LightsStruct
    {
        public string Name;
        public bool Status;
        public bool Blink;
        public int Speed;
        public int Location;
    }
}
