using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SoltaRix.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Data about Inserted Elements Stored in DataStorage
    /// </summary>
    public class InsertedElementData
    {
       
        /// <summary>
        /// Stored Inserted Elements Data Items
        /// </summary>
        public List<InsertedElementDataItem> Items;

        /// <summary>
        /// Construct
        /// </summary>
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Add New Item
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the single-item overload so the null guard on Items applies.
            AddItem(item);
            
            return item;
        }

        /// <summary>
        /// Add New Item
        /// </summary>
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that may have been set to null, so it is recreated here.
            // Duplicate pairs are not rejected.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);

           
        }


        /// <summary>
        /// Find and Delete Data Item
        /// </summary>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Return right after removing, since continuing the foreach over the
                        // changed list would throw. Only the first pair with a matching UniqueId
                        // goes; no match leaves Items unchanged.
                        return;
                    }
                }
            }
        }
    }
}
