namespace Intel.Mobile.WiMAXCU.Common
{
    /// <summary>
    /// A control that takes part in ScalingUtils.ScaleControlHierarchy. DoPrescalingWork runs
    /// before the control and its children are scaled, DoPostScalingWork after.
    /// </summary>
    public interface IScalable
    {
        void DoPrescalingWork();
        void DoPostScalingWork();
    }
}
