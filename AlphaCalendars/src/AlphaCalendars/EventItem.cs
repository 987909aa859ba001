/*
 * Defines a calendar entry that holds a date, a display text, a tag string and its own colours and
 * font. It also defines a collection of such entries that raises events as items are added,
 * removed or cleared. Two type converters turn an entry into text and back, or into a constructor
 * call for designer-generated code. EventItem is bound to ComplexItemConverter by attribute, so
 * property grids and designer serialization go through that converter. The text form carries only
 * date and text, and the constructor form carries date, text and tag, so the appearance values are
 * carried by neither.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
namespace AlphaCalendars
{
	/// <summary>
	/// Hidden from the designer's component tray. ComplexItemConverter lets the property grid
	/// expand the item and lets generated code rebuild it through the three-argument constructor,
	/// so that constructor's parameter list must stay as it is.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Timer)), 
	TypeConverter(typeof(ComplexItemConverter)), DesignTimeVisible(false)]
    public class EventItem : ISupportUniqueName, IComponent, IDisposable 
	{

		
		private System.DateTime eventDate;
		private string eventText;
        private string tag;

        // --- Start Custom Properties --- //
        private Color lineColor;
        private Color fillColor;
        private Font textFont;
        private Color foreColor;
        // --- End Custom Properties --- //

        public event EventHandler Disposed;

        #region Constructors

        /// <summary>
        /// Defaults are today's date at midnight, empty text and tag, black line and text colours,
        /// light gray fill, and a new bold 8-point Arial font for each instance.
        /// </summary>
        public EventItem() {
            eventDate = DateTime.Now.Date;
            eventText = "";
            tag = "";
            lineColor = System.Drawing.Color.Black;
            fillColor = System.Drawing.Color.LightGray;
            textFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            foreColor = System.Drawing.Color.Black;

        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor and then overwrites only date
        /// and text with the arguments, so colours, font and tag keep their defaults;
        /// SimpleItemFullConverter emits calls to this constructor.
        /// </summary>
        public EventItem(System.DateTime CalendarEventDate, String CalendarEventText)
        {
            eventDate = DateTime.Now.Date;
            eventText = "";
            tag = "";
            lineColor = System.Drawing.Color.Black;
            fillColor = System.Drawing.Color.LightGray;
            textFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            foreColor = System.Drawing.Color.Black;
            eventDate = CalendarEventDate;
            eventText = CalendarEventText;
        }

        /// <summary>
        /// ComplexItemConverter emits calls to this constructor in designer code. The tag argument
        /// goes through the Tag property, and ComplexItemConverter.ConvertFrom passes null here,
        /// which leaves Tag null.
        /// </summary>
        public EventItem(System.DateTime CalendarEventDate, String CalendarEventText, String tag) {
            eventDate = DateTime.Now.Date;
            eventText = "";
            this.tag = "";
            lineColor = System.Drawing.Color.Black;
            fillColor = System.Drawing.Color.LightGray;
            textFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            foreColor = System.Drawing.Color.Black;
            eventDate = CalendarEventDate;
            eventText = CalendarEventText;
            this.Tag = tag;
        }
        #endregion Public Constructors



        #region Add the Get/Set
        /*associates a day's display text with a calendar item*/
        [Category("Design"), DefaultValue(typeof(String), ""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string EventText
		{
			get
			{
				return eventText;
			}
			set
			{
				eventText = value;
			}

		}

        [Category("Design"), DefaultValue(typeof(DateTime), "1/1/2000"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public System.DateTime EventDate
		{
			get
			{
				return eventDate;
			}
			set
			{
				eventDate = value;
			}
		}


        [Category("Design"), DefaultValue(typeof(String), ""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        #region Custom Properties
        /// <summary>
        /// The four appearance properties only store values; nothing in this file draws with them,
        /// and neither converter form includes them.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(String), ""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color CustomForeColor {
            get {
                return foreColor;
            }
            set {
                foreColor = value;
            }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color CustomLineColor {
            get {
                return lineColor;
            }
            set {
                lineColor = value;
            }
        }

        [Category("Appearance"), DefaultValue(typeof(String), ""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color CostomFillColor  {
            get {
                return fillColor;
            }
            set {
                fillColor = value;
            }
        }

        [Category("Appearance"), DefaultValue(typeof(String), ""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Font CustomTextFont {
            get {
                return textFont;
            }
            set {
                textFont = value;
            }
        }
        # endregion
        #endregion

        #region Uniques name

        /// <summary>
        /// Both ISupportUniqueName methods return an empty string whatever the arguments.
        /// </summary>
        public String GetUniqueName()  {
            return "";
        }
        
        public String GetName(String name, Int32 index)  {
            return "";
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Raises Disposed with the item as sender when a handler is attached; nothing else happens
        /// here.
        /// </summary>
        public virtual void Dispose() {
            if (Disposed != null)
                Disposed(this, EventArgs.Empty);
        }

        #endregion



        #region IComponent Members
        /// <summary>
        /// Backing field for the IComponent site; the property is kept out of the property grid by
        /// Browsable(false).
        /// </summary>
        private ISite _curISBNSite;
        [Browsable(false)]
                public virtual ISite Site {
            get {
                return _curISBNSite;
            }
            set {
                _curISBNSite = value;
            }


        }


	}
        #endregion

        #region EventItems
	/// <summary>
	/// A strongly typed collection of <see cref="EventItem" /> 
	/// instances that make up a <see cref="CalendarControl" />. 
	/// This class allows CalendarControl items to be added and removed programatically. 
	/// </summary>  
	public class EventItems : System.Collections.CollectionBase
	{
		/// <summary>
		/// ItemAdded and ItemRemoved pass the affected item as sender, not the collection;
		/// ItemsCleared passes the collection.
		/// </summary>
		public event EventHandler ItemAdded;
		public event EventHandler ItemRemoved;
		public event EventHandler ItemsCleared;
        #region Add Delete function

		/// <summary>
		/// Returns the same item it was given. The inner list accepts duplicates and null, and each
		/// call raises ItemAdded once.
		/// </summary>
		public EventItem Add(EventItem eventItems)  {
			InnerList.Add(eventItems);
			if (ItemAdded != null)
				ItemAdded(eventItems,new System.EventArgs());
			return eventItems;
		}


		public void Clear()  {
			InnerList.Clear();
			if (ItemsCleared != null)
				ItemsCleared(this,new System.EventArgs());
		}


		/// <summary>
		/// All items are inserted before any ItemAdded is raised, so every handler already sees the
		/// whole range. One event fires per array element, in array order, and a null array throws
		/// before any event.
		/// </summary>
		public void AddRange(EventItem[] eventItems)  {
			InnerList.AddRange(eventItems);
			foreach(EventItem eventItem in eventItems)
				if (ItemAdded != null)
					ItemAdded(eventItem,new System.EventArgs());
		}
		
		
		/// <summary>
		/// ItemRemoved is raised even when the item was not in the list, since InnerList.Remove
		/// does nothing for a missing item; with duplicates only the first occurrence is removed.
		/// </summary>
		public void Remove(EventItem eventItems)  {
			InnerList.Remove(eventItems);
			if (ItemRemoved != null)
				ItemRemoved(eventItems,new System.EventArgs());
		}
		
		
		public bool Contains(EventItem eventItems)  {
			return InnerList.Contains(eventItems);
		}
		
		/// <summary>
		/// An index outside 0..Count-1 throws; the setter replaces the item without raising any
		/// event.
		/// </summary>
		public EventItem this[int i]  {
			get { return (EventItem) InnerList[i]; }
			set { InnerList[i] = value;}
		}
		#endregion Add Delete function

		#region GetValues Function
		/// <summary>
		/// Returns a new array in list order; later adds or removes do not change it, but its
		/// elements are the same item objects.
		/// </summary>
		public EventItem[] GetValues()  {
 
			EventItem[] objArray = new EventItem[InnerList.Count];
			InnerList.CopyTo(0,objArray,0,InnerList.Count);
			return objArray;
 
		}
		#endregion GetValue function
	}
        #endregion EventItems

        /// <summary>
        /// Uses the same text format as ComplexItemConverter, but its designer form calls the
        /// two-argument constructor, so Tag is not carried into generated code.
        /// </summary>
        class SimpleItemFullConverter : ExpandableObjectConverter {

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type t) {
                if (t == typeof(string)) return true;
                return base.CanConvertFrom(context, t);
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
                if (destType == typeof(InstanceDescriptor) || destType == typeof(string)) return true;
                return base.CanConvertTo(context, destType);
            }

            /// <summary>
            /// Expects the text shape produced by ConvertTo, split on "; " and " : ", taking the date
            /// from part 1 and the text from part 3. Any failure gives a default item.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
                if (value is string) {
                    string data = (string)value;

                    try {
                        // For the ConvertTo text the split yields four parts: label, date, label,
                        // text. For example "EventDate : D; EventText : Lunch" becomes [EventDate,
                        // D, EventText, Lunch]. Text that itself contains "; " or " : " is cut at
                        // that point, and fewer than four parts throws into the catch.
                        string[] times = data.Split(new string[] { "; ", " : " }, StringSplitOptions.None);
                        return new EventItem(DateTime.Parse(times[1]), times[3]);
                    } catch {
                        return new EventItem();
                    } 
                } 
                return base.ConvertFrom(context, info, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
                // The date is written in the current culture's default format, and DateTime.Parse
                // on the way back also uses the current culture; the info argument is not
                // consulted in either direction.
                if (destType == typeof(string)) {
                    EventItem item = (EventItem)value;
                    return "EventDate : " + item.EventDate.ToString() + "; EventText : " + item.EventText;
                }
                if (destType == typeof(InstanceDescriptor)) {
                    // The Type array must match the constructor's parameter list exactly;
                    // GetConstructor returns null otherwise.
                    ConstructorInfo constructorInfo = typeof(EventItem).GetConstructor(new Type[] { typeof(DateTime), typeof(String) });
                    // The true flag marks the descriptor as complete, so the constructor call is
                    // taken as the full description of the item.
                    return new InstanceDescriptor(constructorInfo, new object[] {
                            ((EventItem)value).EventDate, ((EventItem)value).EventText
                        }
                    , true);
                }
                return base.ConvertTo(context, info, value, destType);
            }
        }


        /// <summary>
        /// EventItem's converter uses the same text form as SimpleItemFullConverter and adds Tag as
        /// a third argument to the designer constructor call.
        /// </summary>
        class ComplexItemConverter : ExpandableObjectConverter {

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type t) {
                if (t == typeof(string)) return true;
                return base.CanConvertFrom(context, t);
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
                if (destType == typeof(InstanceDescriptor) || destType == typeof(string)) return true;
                return base.CanConvertTo(context, destType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
                if (value is string) {
                    string data = (string)value;
                    try {
                        string[] times = data.Split(new string[] { "; ", " : " }, StringSplitOptions.None);
                        // Tag is passed as null, so an item parsed from text never carries a tag.
                        // A parse failure falls to the catch, which builds an item with today's
                        // date and empty text and tag.
                        return new EventItem(DateTime.Parse(times[1]), times[3], null);
                    } catch {
                        return new EventItem(DateTime.Now.Date, "", "");
                    } 
                } 
                return base.ConvertFrom(context, info, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
                // Tag is not in this text, so an item that goes through this string and back
                // through ConvertFrom ends up with a null Tag.
                if (destType == typeof(string)) {
                    EventItem item = (EventItem)value;
                    return "EventDate : " + item.EventDate.ToString() + "; EventText : " + item.EventText;
                }
                if (destType == typeof(InstanceDescriptor)) {
                    // The argument order date, text, tag below must follow this constructor's
                    // parameters.
                    ConstructorInfo constructorInfo = typeof(EventItem).GetConstructor(new Type[] { typeof(DateTime), typeof(String), typeof(String) });
                    return new InstanceDescriptor(constructorInfo, new object[] {
                            ((EventItem)value).EventDate, ((EventItem)value).EventText, ((EventItem)value).Tag
                        }
                    , true);
                }
                return base.ConvertTo(context, info, value, destType);
            }
        }



	}
