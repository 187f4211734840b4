namespace TORTEZA.SysMessagingItems
{
	#region FolderDetails
	/// <summary>
	/// <para><b>Description		: Details shared by the folders of a mail box.</b></para>
	/// </summary>
	public class FolderDetails
	{
		/// <summary>
		/// The categories of folders.
		/// </summary>
		public enum FolderType
		{
			/// <summary>
			/// Folder holding journal entries.
			/// </summary>
			JournalEntries
		}
	}
	#endregion FolderDetails
}
