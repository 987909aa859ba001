using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace AlphaCalendars
{
    internal class EventItem_CollectionEditor : CollectionEditor
    {

        private Type[] types;

        //This allows us to add more than one type, set up that way so it worked with the calendar control
        public EventItem_CollectionEditor(Type type) : base(type)
        {
            types = new Type[]{typeof(EventItem)};

        }

        /// <summary>
        /// Only EventItem is offered when the user adds a new entry in the editor.
        /// </summary>
        protected override Type[] CreateNewItemTypes()
        {
            return types;
        }

    }
 
}
