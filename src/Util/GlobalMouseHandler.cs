/*
 * While PublicInfo.isActiveListenIOneExactMouse is set, records any left-button down, up or
 * double-click message (0x201–0x203) in a shared flag; returning false still lets each message
 * through.
 */
using System.Windows.Forms;

namespace ZalviBex.Util
{
    class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_ACTIVATE = 0x0006;
        private const int WM_SETFOCUS = 0x0007;
        public bool PreFilterMessage(ref Message m)
        {
            if (PublicInfo.isActiveListenIOneExactMouse)
            {
                if (m.Msg == WM_LBUTTONDOWN || m.Msg >= WM_LBUTTONDOWN && m.Msg <= 0x203)
                {
                    PublicInfo.isHappenedMouseClikedEvenForI1Exa = true;
                }
            }
            return false;    
        }
    }
}
