/*
 * Builds a journal key and parses it back, round-trips a distribution list entry and a journal
 * folder through SaveAndRead, prints the enum name stored as 13, then reads the navigation
 * attribute off JournalView and prints what Main produced at each step.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using SysFramework.Tools.SysMVPCommon;
using TORTEZA.SysMessagingItems;
using TORTEZA.SysReader2Helper;

namespace Example
{
	[NavigationInfo("Journal", "MailboxView")]
	public class JournalView
	{
	}

	public static class Program
	{
		/// <summary>
		/// Saves an object through DataContractSerializer and reads it back.
		/// </summary>
		private static T SaveAndRead<T>(T p_obj)
		{
			DataContractSerializer objSerializer = new DataContractSerializer(typeof(T));
			using MemoryStream objStream = new MemoryStream();
			objSerializer.WriteObject(objStream, p_obj);
			// Rewinds after writing so ReadObject starts at the first byte; left at the end, the
			// read would find no data.
			objStream.Position = 0;
			return (T)objSerializer.ReadObject(objStream);
		}

		public static void Main()
		{
			string strKey = new JournalID("R1", "MB1", "F1", "J1").GetUniqueID();
			Console.WriteLine("Journal key: " + strKey);
			Console.WriteLine("Read back:   " + JournalID.GetJournalIDObject(strKey).GetUniqueID());

			DistListEntry objEntry = SaveAndRead(new DistListEntry { Name = "Team", EmailID = "team@example.com", Type = "SMTP" });
			// EntryID is never set before saving, so the ?? prints "(null)" when it reads back as
			// null.
			Console.WriteLine($"DistListEntry: {objEntry.Name}, {objEntry.EmailID}, {objEntry.Type}, EntryID {objEntry.EntryID ?? "(null)"}");

			Folder objFolder = new Folder(new FolderID("R1", "MB1", "F1"), "MB1", "F0", "Journal");
			// The category is set before the round trip so the printed type shows it survived
			// serialization.
			objFolder.m_FolderType = FolderDetails.FolderType.JournalEntries;
			objFolder = SaveAndRead(objFolder);
			Console.WriteLine($"Folder: {objFolder.m_strFolderName} in {objFolder.m_strMailboxName}, parent {objFolder.m_parentFolderID}, id {objFolder.m_objFolderID.GetUniqueFolderID()}, type {objFolder.m_FolderType}");

			// Casting a number prints the member name when the enum has one with that value,
			// otherwise the bare number.
			Console.WriteLine("Stored 13 is MailItemType." + (MailItemType)13);

			NavigationInfoAttribute objInfo = typeof(JournalView).GetCustomAttribute<NavigationInfoAttribute>();
			Console.WriteLine($"JournalView navigation: {objInfo.Name} in {objInfo.ParentContainer}");
		}
	}
}
