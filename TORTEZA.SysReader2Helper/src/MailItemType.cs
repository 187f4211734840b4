using System;
using System.Collections.Generic;

namespace TORTEZA.SysReader2Helper
{
  /// <summary>
  /// The types of MailItems in a MailBox
  /// </summary>
  [Serializable()]
  public enum MailItemType
  {
    /// <summary>
    /// Invalid
    /// </summary>
    Invalid = 0,
    /// <summary>
    /// Contact
    /// </summary>
    Contact = 1,
    /// <summary>
    /// Appointment
    /// </summary>
    Appointment = 2,
    /// <summary>
    /// Distribution List
    /// </summary>
    DistList = 3,
    /// <summary>
    /// Note
    /// </summary>
    Note = 4,
    /// <summary>
    /// Sticky Note
    /// </summary>
    StickyNote = 5,
    /// <summary>
    /// Task
    /// </summary>
    Task = 6,
    /// <summary>
    /// Message manager
    /// </summary>
    MessageManager = 7,
    /// <summary>
    /// Microsoft Migration status
    /// </summary>
    MicrosoftMigrationStatus = 8,
    /// <summary>
    /// Rule organizer
    /// </summary>
    RuleOrganizer = 9,
    /// <summary>
    /// Rule message
    /// </summary>
    RuleMessage = 10,
    /// <summary>
    /// Extended rule message
    /// </summary>
    ExtendedRuleMessage = 11,
    /// <summary>
    /// Configuration for an RSS rule
    /// </summary>
    ConfigurationRssRule = 12,
    /// <summary>
    /// Journal
    /// </summary>
    Journal = 13,
  }
}
