/*
 * Holds one settable boolean, IsConfigured, which stays false until a caller sets it.
 */
namespace Infrastructure
{
    public class Configure
    {
        bool _IsConfigured;

        public bool IsConfigured
        {
            get { return _IsConfigured; }
            set { _IsConfigured = value; }
        }

    }
}
