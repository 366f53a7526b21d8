/*
 * Plain data holder of four settable values, Id, UserName, Action and Note, with no validation or
 * behavior.
 */
using System;

namespace Cylavik.DTS.Data.Class
{
    public class LOG_TEMP
    {
        /// <summary>
        /// These backing fields start as 0 and null until their properties are set.
        /// </summary>
        int _Id;
        string _UserName;
        string _Action;
        string _Note;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }
    }
}
