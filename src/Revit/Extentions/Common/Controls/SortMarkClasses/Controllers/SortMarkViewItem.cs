namespace SoltaRix.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// Plain holder for one preview row; every value is a settable string that starts as null, and
    /// nothing here checks or relates the marks and sort ids.
    /// </summary>
    public class SortMarkViewItem
    {
        /// <summary>
        /// Current Element Mark
        /// </summary>
        public string CurrentMark { get; set; }

        /// <summary>
        /// New (sorted) Element Mark
        /// </summary>
        public string NewMark { get; set; }

        /// <summary>
        /// Element Sort Mark Id
        /// </summary>
        public string SortMarkId { get; set; }

        /// <summary>
        /// Last Element Sort Mark Id
        /// </summary>
        public string LastSortMarkId { get; set; }

        /// <summary>
        /// Element Calculated Sort Mark Id
        /// </summary>
        public string CalculatedSortMarkId { get; set; }

        /// <summary>
        /// Last Element Calculated Sort Mark Id
        /// </summary>
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Writes ToString
        /// </summary>
        /// <returns>Class Members with Values</returns>
        public override string ToString()
        {
            // A null property prints as empty text. The calculated ids are labelled "Calculated
            // Index" here, so log text won't match the property names.
            return $"CurrentMark : {CurrentMark}, " +
                   $"New Mark : {NewMark}, " +
                   $"Sort Mark Id : {SortMarkId}, " +
                   $"Last Sort Mark Id : {LastSortMarkId}, " +
                   $"Calculated Index : {CalculatedSortMarkId}, " +
                   $"Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
