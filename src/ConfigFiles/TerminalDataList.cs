/*
 * Holds a terminal's configuration as public, mutable collections and has no behavior of its own.
 * Every collection starts empty when an instance is created, so callers can add entries without
 * null checks. Callers read and write the fields directly, and no particular order of calls is
 * needed.
 */
using System.Collections;
using System.Collections.Generic;

namespace BraveBex.ConfigFiles
{
    public class TerminalDataList
    {
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, while assigning through the indexer overwrites
        /// the existing value.
        /// </summary>
        public Dictionary<string, string> TerminalData = new Dictionary<string, string>();
        public Dictionary<int, string> AddressBookLocation = new Dictionary<int, string>();
        /// <summary>
        /// ArrayList values hold untyped elements, so readers must cast each item and know what
        /// each position means; nothing here enforces element types or row lengths.
        /// </summary>
        public Dictionary<int, ArrayList> AddressBook = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> NwCameraAddressBook = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> CallGroupMain = new Dictionary<int, ArrayList>();
        /// <summary>
        /// CallGroupU and CallGroupM use string keys, unlike the int keys of CallGroupMain.
        /// </summary>
        public Dictionary<string, ArrayList> CallGroupU = new Dictionary<string, ArrayList>();
        public Dictionary<string, ArrayList> CallGroupM = new Dictionary<string, ArrayList>();
        public Dictionary<int, ArrayList> UserSounds = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> CallTone = new Dictionary<int, ArrayList>();
        /// <summary>
        /// The _Ver2 dictionaries are separate instances from their unsuffixed counterparts, and
        /// nothing here keeps the two in sync.
        /// </summary>
        public Dictionary<int, ArrayList> CallTone_Ver2 = new Dictionary<int, ArrayList>();
        /// <summary>
        /// AllPaging is a single list rather than a keyed collection.
        /// </summary>
        public ArrayList AllPaging = new ArrayList();
        public Dictionary<int, ArrayList> UnlockSet = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> ContactCallSound = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> ContactCallSound_Ver2 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> ContactCallDoor = new Dictionary<int, ArrayList>();
        /// <summary>
        /// The nine DpContactGroup fields are independent dictionaries of the same shape; code that
        /// needs a group by number must pick the field itself.
        /// </summary>
        public Dictionary<int, ArrayList> DpContactGroup1 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup2 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup3 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup4 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup5 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup6 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup7 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup8 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> DpContactGroup9 = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> NwCameraVideoSet = new Dictionary<int, ArrayList>();
        public Dictionary<int, ArrayList> NwCameraInterLock = new Dictionary<int, ArrayList>();
        /// <summary>
        /// Starts true for each new instance; nothing in this class reads or changes it.
        /// </summary>
        public bool AddRowFlag = true;
    }
}
