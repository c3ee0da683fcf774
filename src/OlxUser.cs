using System.Diagnostics;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data
        {
            get { return this._data; }
            set { this._data = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserData _data;

        public OlxUser()
        {
        }
    }
}
