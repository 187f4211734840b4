using System;

namespace TORTEZA.SysMessagingItems
{
	#region GenericItemID
	/// <summary>
	/// <para><b>Description		: Base of the item ids: the folder an item lies in and the item's own id.</b></para>
	/// </summary>
	[Serializable]
	public class GenericItemID
	{
		#region Member Variables
		/// <summary>
		/// Composite object for the FolderID of the item.
		/// </summary>
		public FolderID m_objFolderID;
		/// <summary>
		/// Id of the item within its folder.
		/// </summary>
		public string m_strGenericID;
		#endregion Member Variables
	}
	#endregion GenericItemID
}
