namespace Nordarix
{
    /// <summary>
    /// A rider's mount part: the mount controller it sits on and the mount model shown.
    /// </summary>
    public class Mount
    {
        public MountController mountInst;
        /// <summary>
        /// Model id of the mount the rider should have now; a mount still loading with another
        /// model is dropped.
        /// </summary>
        public int CurrentMountStyle;
    }
}
