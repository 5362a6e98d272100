namespace LittleEmpire2.Base.Util
{
    /// <summary>
    /// Device class checks; a desktop machine is neither a water-fallback nor a low-performance device.
    /// </summary>
    public static class DeviceUtil
    {
        public static bool IsWaterFallbackDevice()
        {
            return false;
        }

        public static bool IsLowPerformanceDevice()
        {
            return false;
        }
    }
}
