/*
 * Design-time collection editor for event items. Each new item is built by the base editor and
 * then named: if the control being edited implements ISupportUniqueName, its GetUniqueName result
 * becomes the item's EventText, and otherwise a fixed label is used. The form from the base editor
 * is kept in a field when it is created.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace AlphaCalendars
{
    public class ComplexItem_CollectionEditor : CollectionEditor
    {
        
        private CollectionEditor.CollectionForm _collectionForm;
        private System.Type[] types;

        //This allows us to add more than one type, set up that way so it worked with the calendar control
        public ComplexItem_CollectionEditor(System.Type type) : base(type)
        {
            types = new System.Type[]{typeof(EventItem)};

        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return base.EditValue(context, provider, value);
        }

        protected override CollectionEditor.CollectionForm CreateCollectionForm()
        {
            this._collectionForm = base.CreateCollectionForm();
            return this._collectionForm;
        }

        protected override object CreateInstance(System.Type ItemType)
        {

            // Every item type the base editor asks for is assumed to be an EventItem; any other
            // type throws InvalidCastException here.
            EventItem obj = (EventItem)base.CreateInstance(ItemType);

            // With no context instance, the item keeps whatever EventText its own constructor gave
            // it.
            if (this.Context.Instance != null)
            {
                
                if(this.Context.Instance is ISupportUniqueName)
                {
                    obj.EventText = ((ISupportUniqueName)this.Context.Instance).GetUniqueName();
                }
                else
                {
                    obj.EventText = "EventItem";
                }

            }

            return obj;

        }
    }
}
