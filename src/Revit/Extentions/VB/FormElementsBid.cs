/*
 * Defines a class whose only members are a parameterless constructor and three nested
 * enumerations; it holds no state and runs no logic, so it serves only to supply named codes and
 * modes.
 */
using System.Configuration;
using System.Windows.Forms;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace SoltaRix.Revit.Extentions.VB
{
    class FormElementsBid
    {
        #region Constructors
        public FormElementsBid()
        {
        }
        #endregion

        #region Procedures
        /// <summary>
        /// Values run 0 through 26 with no gaps. None is 0, so an uninitialised ExitCodes field
        /// reads as None. Casting an int outside that range gives an unnamed value rather than an
        /// error.
        /// </summary>
        internal enum ExitCodes : int
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26,
        }

        /// <summary>
        /// Being private, this is visible only inside FormElementsBid. With no explicit values,
        /// None is 0 and ChangeEnergyGroup is 4.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        /// <summary>
        /// Normal takes the implicit value 0, so it is the default WorkMode.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }
        #endregion
    } 
}
