using System;

namespace AIC
{
    /// <summary>
    /// Estimates for gauges that a simulator does not supply: nozzle position, FTIT, cabin
    /// altitude and the oxygen bottle. The class keeps no state; each method takes the previous
    /// value from the caller where the result has to change gradually across passes.
    /// </summary>
    public class InstrumentValues
    {
        // Engine idle and military rpm in percent.
        private const float IdleRpm = 70f;
        private const float MilRpm = 100f;

        // The largest dry fuel flow on the scale the Falcon loop notes (0 min, 261 idle, 1720
        // max). Flow beyond it is taken as afterburner.
        private const float DryMaxFuelFlow = 1720f;

        // Share of the remaining gap that FTIT and cabin altitude close on each pass.
        private const float StepShare = 0.1f;

        // Oxygen used per pass, in liters, with the cabin at sea level.
        private const float OxygenPerPass = 0.00001f;

        /// <summary>
        /// Nozzle position in percent, 0 closed to 100 open. The nozzle opens as the engine spools
        /// up to idle, closes as rpm rises from idle to military, and opens again with afterburner
        /// fuel flow. At idle it stands wide open near the ground and half open from 10,000 ft up.
        /// Falcon passes z (feet, negative upward); MS FS and X-Plane pass the altitude in feet, so
        /// the height is the magnitude either way.
        /// </summary>
        public float NOZ(float rpm, float altitude, float fuelFlow)
        {
            float height = Math.Abs(altitude);
            float idleOpen = 100f - 50f * Math.Min(height / 10000f, 1f);

            float noz;
            if (rpm <= IdleRpm)
            {
                noz = idleOpen * Math.Max(rpm, 0f) / IdleRpm;
            }
            else
            {
                noz = idleOpen * (MilRpm - rpm) / (MilRpm - IdleRpm);
            }

            // Afterburner opens the nozzle in step with the extra fuel: fully open at five times
            // the dry maximum.
            if (fuelFlow > DryMaxFuelFlow)
            {
                noz = Math.Max(noz, 100f * (fuelFlow - DryMaxFuelFlow) / (4f * DryMaxFuelFlow));
            }

            return Math.Min(Math.Max(noz, 0f), 100f);
        }

        /// <summary>
        /// FTIT in °C, stepped a tenth of the way from the previous value toward a target set by
        /// rpm, so the needle warms and cools rather than jumping. The target is 200 (the gauge's
        /// lowest mark) with the engine stopped, about 520 at idle and 850 at 100 %.
        /// </summary>
        public float Ftit(float ftit, float rpm)
        {
            float share = rpm / 100f;
            float target = 200f + 650f * share * share;
            return ftit + (target - ftit) * StepShare;
        }

        /// <summary>
        /// Cabin altitude in feet, stepped a tenth of the way from the previous value toward its
        /// target on each pass. Unpressurised, the cabin follows the aircraft. Pressurised, it
        /// follows the aircraft up to 8,000 ft, holds 8,000 ft up to 23,000 ft, and above that
        /// climbs 0.6 ft per foot, the rate at which a fixed 5 psi difference lets it rise.
        /// </summary>
        public float CabinAlt(float cabAlt, float altitude, bool pressurised)
        {
            float target = Math.Max(altitude, 0f);
            if (pressurised && target > 8000f)
            {
                target = 8000f + 0.6f * Math.Max(target - 23000f, 0f);
            }

            return cabAlt + (target - cabAlt) * StepShare;
        }

        /// <summary>
        /// The oxygen bottle in liters after one pass. Use grows with cabin altitude: the sea-level
        /// amount, plus the same again for every 10,000 ft of cabin altitude. The bottle never
        /// goes below 0.
        /// </summary>
        public float Oxygen(float bottle, float cabAlt)
        {
            float use = OxygenPerPass * (1f + Math.Max(cabAlt, 0f) / 10000f);
            return Math.Max(bottle - use, 0f);
        }
    }
}
