/*
 * A display item for list controls. Each constructor sets one kind of identifier (an integer, a
 * Guid or a string) along with a description and a selected flag, and ToString returns the
 * description so the control shows it. Identifiers a constructor does not set keep their defaults:
 * 0, Guid.Empty or an empty string.
 */
using System;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Shared
{
    public class CustomItem
    {
        public int IntegerID;
        public string Description = string.Empty;
        /// <summary>
        /// None of the constructors set Tag, so it stays null until code outside the class assigns
        /// it.
        /// </summary>
        public object Tag;
        public string StringID = string.Empty;
        public string ClassName = string.Empty;
        public Guid UniqueID = Guid.Empty;
        /// <summary>
        /// Including or not including in next slide
        /// </summary>
        public bool Selected;

        public CustomItem(int integerID, string description, bool selected)
        {
            this.IntegerID = integerID;
            Description = CleanText(description);
            this.Selected = selected;
        }

        public CustomItem(Guid uniqueID, string description, bool selected)
        {
            UniqueID = uniqueID;
            Description = CleanText(description);
            this.Selected = selected;
        }

        public CustomItem(string stringID, string description, bool selected)
        {
            this.StringID = stringID;
            Description = CleanText(description);
            this.Selected = selected;
        }

        public CustomItem(string stringID, string description, bool selected, string className)
        {
            this.StringID = stringID;
            Description = CleanText(description);
            this.ClassName = className;
            this.Selected = selected;
        }

        public CustomItem(Guid uniqueID, string description, bool selected, string className)
        {
            UniqueID = uniqueID;
            Description = CleanText(description);
            this.ClassName = className;
            this.Selected = selected;
        }

        private string CleanText(string textToClean)
        {
            // Only CRLF pairs are removed, so "Line1\r\nLine2" becomes "Line1Line2". A lone \n
            // stays, and a null description throws NullReferenceException.
            return textToClean.Replace("\r\n", "");
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
