// Stand-in for the probe's imaging library (VipCliLib), which is not to be had here: only the
// members that VipApplication calls.
namespace VipCliLib
{
    public class VipNativeWrapper
    {
        /// <summary>The zones of a fibre end face that a defect can lie in.</summary>
        public enum Zone
        {
            CORE,
            CLADDING
        }
    }
}
