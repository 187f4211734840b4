using System;

namespace TORTEZA.SysMessagingItems
{
	#region FolderID
	/// <summary>
	/// <para><b>Description		: Identifies a folder by its reader, mail box, folder id and category.</b></para>
	/// </summary>
	[Serializable]
	public class FolderID
	{
		#region Member Variables
		/// <summary>
		/// Reader id.
		/// </summary>
		public string m_strReaderID;
		/// <summary>
		/// Mailbox id.
		/// </summary>
		public string m_strMailboxID;
		/// <summary>
		/// Folder id within the mail box.
		/// </summary>
		public string m_strFolderID;
		/// <summary>
		/// Folder category, a <see cref="FolderDetails.FolderType"/> as a number.
		/// </summary>
		public int m_FolderType;
		#endregion Member Variables

		#region Constructor
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="p_objFolderID">FolderID to copy</param>
		public FolderID(FolderID p_objFolderID)
		{
			m_strReaderID = p_objFolderID.m_strReaderID;
			m_strMailboxID = p_objFolderID.m_strMailboxID;
			m_strFolderID = p_objFolderID.m_strFolderID;
			m_FolderType = p_objFolderID.m_FolderType;
		}

		/// <param name="p_strReaderID">Reader Id</param>
		/// <param name="p_strMailboxID">Mailbox Id</param>
		/// <param name="p_strFolderID">Folder Id</param>
		public FolderID(string p_strReaderID, string p_strMailboxID, string p_strFolderID)
		{
			m_strReaderID = p_strReaderID;
			m_strMailboxID = p_strMailboxID;
			m_strFolderID = p_strFolderID;
		}
		#endregion Constructor

		/// <summary>
		/// This function returns the unique id of the folder: Readerid_Mailboxid_Folderid_Category
		/// </summary>
		/// <returns>String</returns>
		public string GetUniqueFolderID()
		{
			return m_strReaderID + "_" + m_strMailboxID + "_" + m_strFolderID + "_" + m_FolderType;
		}

		/// <summary>
		/// This function gets the folder object from its unique id
		/// </summary>
		/// <param name="p_strUniqueID">String unique folder id</param>
		/// <returns>FolderID, or null when the id does not split into four parts</returns>
		public static FolderID GetFolderObject(string p_strUniqueID)
		{
			FolderID objFolderID = null;
			string[] strFolderIDComponents = p_strUniqueID.Split('_');
			if(strFolderIDComponents.Length == 4)	//Readerid, Mailboxid, Folderid, Folder Category
			{
				objFolderID = new FolderID(strFolderIDComponents[0], strFolderIDComponents[1], strFolderIDComponents[2]);
				objFolderID.m_FolderType = Convert.ToInt32(strFolderIDComponents[3]);
			}
			return objFolderID;
		}
	}
	#endregion FolderID
}
