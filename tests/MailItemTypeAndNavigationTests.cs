/*
 * Pins the stored numbers of MailItemType members, since saved data holds them as numbers, and
 * checks that NavigationInfoAttribute hands back its name and parent container and is limited to
 * one use per class.
 */
using System;
using System.Reflection;
using SysFramework.Tools.SysMVPCommon;
using TORTEZA.SysReader2Helper;
using Xunit;

namespace Tests
{
	public class MailItemTypeAndNavigationTests
	{
		[NavigationInfo("Journal", "MailboxView")]
		private class JournalView
		{
		}

		[Fact]
		public void MailItemTypeKeepsItsNumbers()
		{
			Assert.Equal(MailItemType.DistList, (MailItemType)3);
			Assert.Equal(MailItemType.Journal, (MailItemType)13);
			Assert.Equal(10, (int)MailItemType.RuleMessage);
		}

		[Fact]
		public void NavigationInfoIsReadOffAClassOnceEach()
		{
			NavigationInfoAttribute objInfo = typeof(JournalView).GetCustomAttribute<NavigationInfoAttribute>();
			Assert.Equal(("Journal", "MailboxView"), (objInfo.Name, objInfo.ParentContainer));

			// Reads the usage rules declared on the attribute type itself rather than on a
			// decorated class.
			AttributeUsageAttribute objUsage = typeof(NavigationInfoAttribute).GetCustomAttribute<AttributeUsageAttribute>();
			Assert.Equal(AttributeTargets.Class, objUsage.ValidOn);
			Assert.False(objUsage.AllowMultiple);
		}
	}
}
