/*
 * Holds one CNC command entry: the command, its code, its length, its dimension from start or end,
 * and its tolerance. Every property setter stores the value and then raises PropertyChanged with
 * that property's name, so bound listeners learn of each change.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoltaRix.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        #region Fields

        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so the parameterless constructor leaves CommandCode non-null,
        /// while the other constructor stores whatever is passed, null included.
        /// </summary>
        private string commandCode = "";
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;

        #endregion

        #region Constructors  
        public CncCommandInfo()
        {
        }

        /// <summary>
        /// The parameter order puts dimensionFromStartEnd before commandLength. Both are double, so
        /// swapped arguments compile and silently mix the two values.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        #endregion

        #region Public properties  
        public CncCommand Command
        {
            get => command;
            // Raises PropertyChanged even when the new value equals the old one, so listeners are
            // notified on every assignment.
            set { command = value; OnPropertyChanged(nameof(Command)); }
                                }

        public string CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
                                         }  

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
                                           }

        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
                                      }

        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
                                  }

        #endregion

        #region INotifyPropertyChange realization

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the null-conditional call does nothing. Constructors assign fields
        /// directly and raise no events.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
