/*
 * Holds the board handle from SusiBoardOpen in m_hSusi. Init stores the handle only when the call
 * succeeds and the handle is nonzero. UnInit closes it and resets it to zero, so a second call
 * does nothing, and the finalizer also calls UnInit.
 */
using System.Windows.Forms;

namespace SUSIEC.Library
{
    class SusiAPI
    {			
        /// <summary>
        /// Zero means no open board, and UnInit uses that to decide whether to close.
        /// </summary>
        public uint m_hSusi = 0x00000000;

        public SusiAPI()
        {
        }

        ~SusiAPI()
        {
            UnInit();
        }

        public bool Init()
        {
            uint hSusi = 0x00000000;
            // A zero return or a zero handle both count as failure, and m_hSusi keeps its old
            // value.
            if (( SUSI_GB.SusiBoardOpen(0, 0, 0, ref hSusi) == 0) || (hSusi == 0))
            {
                 MessageBox.Show("[SusiAPI.cs] SusiBoardOpen failed!!");
                return false;
            }

            m_hSusi = hSusi;
            return true;
        }

        public void UnInit()
        {
            if (m_hSusi != 0)
            {
                SUSI_GB.SusiBoardClose(m_hSusi);
                m_hSusi = 0;
            }
        }
    }
}
