/*
 * Checks the journal key layout and its parsing, the null results for keys with the wrong number
 * of parts, the journal copy constructor, Folder field storage and a DistListEntry serializer
 * round trip.
 */
using System.IO;
using System.Runtime.Serialization;
using TORTEZA.SysMessagingItems;
using Xunit;

namespace Tests
{
	public class MessagingItemsTests
	{
		/// <summary>
		/// Expected keys use the enum's number, so the tests hold whatever value JournalEntries
		/// has.
		/// </summary>
		private static readonly int s_intJournalEntries = (int)FolderDetails.FolderType.JournalEntries;

		[Fact]
		public void JournalKeyIsBuiltAndReadBack()
		{
			string strKey = new JournalID("R1", "MB1", "F1", "J1").GetUniqueID();
			// Category sits between folder id and journal id: reader, mailbox, folder, category,
			// journal.
			Assert.Equal("R1_MB1_F1_" + s_intJournalEntries + "_J1", strKey);

			JournalID objRead = JournalID.GetJournalIDObject(strKey);
			Assert.Equal(strKey, objRead.GetUniqueID());
			Assert.Equal("J1", objRead.strJournalID);
			Assert.Equal("J1", objRead.m_strGenericID);
			Assert.Equal("R1_MB1_F1_" + s_intJournalEntries, objRead.m_objFolderID.GetUniqueFolderID());
		}

		[Fact]
		public void MalformedKeysGiveNull()
		{
			Assert.Null(JournalID.GetJournalIDObject("R1MB1F1J1"));
			// Four parts lack the category number, so parsing is expected to fail.
			Assert.Null(JournalID.GetJournalIDObject("R1_MB1_F1_J1"));
			// An underscore inside the journal id splits it into six parts.
			Assert.Null(JournalID.GetJournalIDObject("R1_MB1_F1_0_J_1"));
			// Three parts fail the four-part check in GetFolderObject.
			Assert.Null(FolderID.GetFolderObject("R1_MB1_F1"));
		}

		[Fact]
		public void JournalCopyKeepsIdsAndMarksJournalEntries()
		{
			JournalID objSource = new JournalID("R1", "MB1", "F1", "J1");
			// Category set away from JournalEntries, so the copy's key proves it is reset.
			objSource.m_objFolderID.m_FolderType = s_intJournalEntries + 5;

			JournalID objCopy = new JournalID(objSource);
			// The copy must own its FolderID, so changing one leaves the other intact.
			Assert.NotSame(objSource.m_objFolderID, objCopy.m_objFolderID);
			Assert.Equal("R1_MB1_F1_" + s_intJournalEntries + "_J1", objCopy.GetUniqueID());
			Assert.Equal("J1", objCopy.m_strGenericID);
		}

		[Fact]
		public void FolderKeepsWhatItIsGiven()
		{
			FolderID objFolderID = new FolderID("R1", "MB1", "F1");
			Folder objFolder = new Folder(objFolderID, "MB1", "F1", "Inbox");
			Assert.Same(objFolderID, objFolder.m_objFolderID);
			Assert.Equal(("MB1", "F1", "Inbox"), (objFolder.m_strMailboxName, objFolder.m_parentFolderID, objFolder.m_strFolderName));

			Folder objEmpty = new Folder();
			// The parameterless constructor is expected to give empty strings, not nulls.
			Assert.Equal((string.Empty, string.Empty, string.Empty), (objEmpty.m_strMailboxName, objEmpty.m_parentFolderID, objEmpty.m_strFolderName));
		}

		[Fact]
		public void DistListEntryIsPersistedAndReadBack()
		{
			DataContractSerializer objSerializer = new DataContractSerializer(typeof(DistListEntry));
			using MemoryStream objStream = new MemoryStream();
			objSerializer.WriteObject(objStream, new DistListEntry { Name = "Team", flags = "1", Type = "SMTP", EmailID = "team@example.com" });
			objStream.Position = 0;

			DistListEntry objRead = (DistListEntry)objSerializer.ReadObject(objStream);
			Assert.Equal(("Team", "1", "SMTP", "team@example.com"), (objRead.Name, objRead.flags, objRead.Type, objRead.EmailID));
			// EntryID was never set, so it reads back null.
			Assert.Null(objRead.EntryID);
		}
	}
}
