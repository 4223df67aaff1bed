/*
 * Wraps a single OlxUserData under the lowercase data property; the empty constructor leaves data
 * null until something assigns it.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserData userData;

        public OlxUserData data
        {
            get
            {
                return this.userData;
            }
            set
            {
                this.userData = value;
            }
        }

        public OlxUser()
        {
        }
    }
}
