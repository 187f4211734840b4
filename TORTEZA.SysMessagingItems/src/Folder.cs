using System;

namespace TORTEZA.SysMessagingItems
{
	#region Folder
	/// <summary>
	/// <para><b>System Message - Data</b></para>
	/// <para><b>Date		: 06-Oct-2006</b></para>
	/// <para><b>Description		: Represent the Folder entity(business object).</b></para>
	/// </summary>
	[Serializable]
	public class Folder
	{		
		#region Member Variables
		/// <summary>
		/// The mail box name which has to be created.
		/// </summary>
		public string m_strMailboxName;
		/// <summary>
		///  Folder name which has to be created in the mail box.
		/// </summary>
		public string m_strFolderName;
		/// <summary>
		///  Parent folder Id in which the process.
		/// </summary>
		public string m_parentFolderID;
		/// <summary>
		/// Folder path of the message.
		/// </summary>
		public string m_folderPath;
		/// <summary>
		/// Composite object for the FolderID.
		/// </summary>
		public FolderID m_objFolderID;
		/// <summary>
		///  Holds the Folder Type.
		/// </summary>
		public FolderDetails.FolderType m_FolderType;
		#endregion Member Variables

		#region Constructor
		/// <summary>
		/// NoInlining keeps this constructor a separate frame, so it stays visible in stack traces
		/// and to anything that inspects the calling method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Folder()
		{
			// Only these three strings start empty; m_folderPath and m_objFolderID stay null and
			// m_FolderType keeps its default until set.
			m_strMailboxName = string.Empty;
			m_strFolderName = string.Empty;
			m_parentFolderID = string.Empty;
		}

		/// <summary>
		/// <para><b>Name		:	Folder.</b></para> 
		/// <para><b>Description:	Constructor. </b></para>
		/// </summary>
		/// <param name="p_objFolderID">Instance of <see cref="FolderID"/></param>
		/// <param name="p_strMailboxName">Instance of  mailbox name.</param>
		/// <param name="p_parentFolderID">Instance of parent Folderid.</param>
		/// <param name="p_strFolderName">Instance of FolderName.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Folder(FolderID p_objFolderID , string p_strMailboxName , string p_parentFolderID, string p_strFolderName)
		{
			// Arguments are stored as given with no null or empty check, so callers must pass the
			// values they want kept, and m_folderPath stays unset here too.
			m_objFolderID = p_objFolderID;
			m_strMailboxName = p_strMailboxName;
			m_parentFolderID = p_parentFolderID;
			m_strFolderName = p_strFolderName;
		}
		#endregion Constructor
	}
	#endregion Folder
}
