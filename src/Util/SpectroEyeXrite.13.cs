using ZalviBex.Util;

namespace ZalviBex.Util
{
    /// <summary>
    /// Declares no members, so it holds no state and no behaviour.
    /// </summary>
    partial class SpectroEyeXrite
    {
    }
}
