/*
 * Plain holder for a drive's model, type and serial number strings, each null until assigned, with
 * no checks on what is assigned.
 */
using System;

namespace Cylavik.DTS.UI.Class
{
    public class HardDrive
    {
        private string model = null;
        private string type = null;
        private string serialNo = null;

        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        public string SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }
    }
}
