using System;

namespace TORTEZA.SysMessagingItems
{
    #region JournalID Class
    [Serializable]
    public class JournalID : GenericItemID
    {
        public string strJournalID;

        public JournalID()
        {			
		}

        public JournalID(JournalID p_objJournalID)
        {           
            m_objFolderID = new FolderID(p_objJournalID.m_objFolderID);
            // The copy always marks its folder as holding journal entries, whatever the source
            // folder type was.
            m_objFolderID.m_FolderType=Convert.ToInt32(FolderDetails.FolderType.JournalEntries);
            m_strGenericID = strJournalID = p_objJournalID.strJournalID;
        }
        /// <summary>
        /// This function creates the object of JournalID class from the passed string parameters
        /// </summary>
        /// <param name="p_strReaderID">Reader Id</param>
        /// <param name="p_strMailboxID">Mailbox Id</param>
        /// <param name="p_strFolderID">Folder Id</param>
        /// <param name="p_strJournalID">Journal Id</param>
        public JournalID(string p_strReaderID, string p_strMailboxID, string p_strFolderID,string p_strJournalID)
        {			
			this.m_objFolderID = new FolderID(p_strReaderID,p_strMailboxID,p_strFolderID);
			// Forces the folder type to journal entries so the built folder matches this item
			// kind.
			m_objFolderID.m_FolderType=Convert.ToInt32(FolderDetails.FolderType.JournalEntries);
			m_strGenericID = strJournalID = p_strJournalID;
		}
        /// <summary>
        /// This function returns the unique id combination of folder, mailbox and reader
        /// </summary>
        /// <returns>String</returns>
        public string GetUniqueID()
        {
            // Joins the folder key and journal id with "_", e.g. folder key "R_M_F_C" and id "J"
            // give "R_M_F_C_J".
            return this.m_objFolderID.GetUniqueFolderID() + "_" + this.strJournalID;
        }
            
        /// <summary>
        /// This function gets journal item object from the string
        /// </summary>
        /// <param name="p_strUniqueID">String unique id</param>
        /// <returns>JournalID</returns>
        public static JournalID GetJournalIDObject(string p_strUniqueID)
        {
            JournalID objJournalID = null;
            char[] delimiters = new char[]{'_'};
            string strFolderID = string.Empty;
            if(p_strUniqueID.Contains(delimiters[0].ToString()))
            {
                string[] strJournalIDComponents = p_strUniqueID.Split(delimiters);
                // The key must split into exactly five parts, so a reader, mailbox, folder or
                // journal id that itself contains an underscore yields null here.
                if(strJournalIDComponents.Length ==  5 )	//Readerid, Mailboxid, Folderid, Folder Category,Itemid
                {
                    objJournalID = new JournalID();
                    // The folder key is everything before the last underscore; the journal id is
                    // the final part.
                    strFolderID = p_strUniqueID.Substring(0,p_strUniqueID.LastIndexOf(delimiters[0]));
                    objJournalID.m_objFolderID = FolderID.GetFolderObject(strFolderID); 
                    objJournalID.m_strGenericID = objJournalID.strJournalID = strJournalIDComponents[strJournalIDComponents.Length-1];
                }
            }
            // Returns null when the key has no underscore or the wrong number of parts.
            return objJournalID; 
        }
    }
    #endregion
}
