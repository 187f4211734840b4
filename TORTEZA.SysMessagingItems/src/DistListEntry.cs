/*
 * Holds five public string fields, all null until set, in a serializable class with an empty
 * constructor.
 */
using System;
using Logger;

namespace TORTEZA.SysMessagingItems
{
    [Serializable()]
    public class DistListEntry
    {
        public string Name = null;
        public string flags = null;
        public string Type = null;
        public string EmailID = null;
        public string EntryID = null;

        public DistListEntry()
        {
        }
    }
}
