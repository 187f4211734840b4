/*
 * Declares an attribute, allowed only on classes, that records a name and a parent container
 * string for the class it marks.
 */
using System;

namespace SysFramework.Tools.SysMVPCommon
{
    [AttributeUsage(AttributeTargets.Class)]
    public class NavigationInfoAttribute : Attribute
    {
        public string Name { get; set; }
        public string ParentContainer { get; set; }

        /// <summary>
        /// Copies both arguments into the settable properties as given, without checking for null
        /// or empty values.
        /// </summary>
        public NavigationInfoAttribute(string name, string parentcontainer)
        {
            this.Name = name;
            this.ParentContainer = parentcontainer;
        }
    }
}
