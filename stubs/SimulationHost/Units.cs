// Part of the simulation-host stand-in: the user units. Temperature is in F; the rest stay in the
// internal units.
namespace SimulationHost
{
    public static class Units
    {
        public static float ToUser(float tempR) => tempR - 459.67f;

        public static float ToInternal(float tempF) => tempF + 459.67f;
    }
}
