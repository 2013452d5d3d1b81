/*
 * Event arguments that hand a found IGisDataConfig to the event's handlers.
 */
namespace GIS.Dialog
{
    public class ConfigFoundEventArgs : System.EventArgs
    {
        public readonly Model.IGisDataConfig cfg;

        public ConfigFoundEventArgs(Model.IGisDataConfig cfg)
        {
            this.cfg = cfg;
        }
    }
}
