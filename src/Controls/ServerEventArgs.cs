/*
 * Event data carrying the server address the control reported as valid.
 */
using System;

namespace GIS.Controls
{
    public class ServerEventArgs : EventArgs
    {
        public readonly string Adress;

        public ServerEventArgs(string adress)
        {
            Adress = adress;
        }
    }
}
