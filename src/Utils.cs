/*
 * Keeps one shared Watcher and one FileManager in static fields. Init creates both, Close closes
 * and clears each, and the properties return whatever is currently stored, which is null before
 * Init or after Close.
 */
using System.Windows.Forms;
using IXVIRO.Helper;

using Microsoft;

namespace IXVIRO.Helper
{
    public class Utils
    {
        private static Watcher m_Watcher = null;
        private static FileManager m_FileManager = null;

        /// <summary>
        /// Calling Init again replaces both instances without closing the earlier ones.
        /// </summary>
        public static void Init()
        {
            m_Watcher = new Watcher();
            m_FileManager = new FileManager();
        }
        /// <summary>
        /// Each field is nulled after closing, so a second Close does nothing.
        /// </summary>
        public static void Close()
        {
            if (m_Watcher != null)
            {
                m_Watcher.Close();
                m_Watcher = null;
            }
            if (m_FileManager != null)
            {
                m_FileManager.Close();
                m_FileManager = null;
            }
        }
        public static Watcher Watcher
        {
            get
            {
                return m_Watcher;
            }
        }
        public static FileManager FileManager
        {
            get
            {
                return m_FileManager;
            }
        }
    }
}
