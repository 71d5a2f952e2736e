using System.ComponentModel;
using System.Xml.Serialization;

namespace SoltaRix.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        #region Fields

        private CncCommand command;
        /// <summary>
        /// Starts empty rather than null, but the setter accepts null.
        /// </summary>
        private string commandCode = "";
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;

        #endregion

        #region Constructors  
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; an instance built this way has
        /// an empty CommandCode and zero for every number.
        /// </summary>
        public CncCommandInfo()
        {
        }

        /// <summary>
        /// The distance comes before the length here, unlike the field order. Both are doubles, so
        /// swapping them at a call site still compiles.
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
            set => command = value;
                                }

        public string CommandCode
        {
            get => commandCode;
            set => commandCode = value;
                                         }  

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set => dimensionFromStartEnd = value;
                                           }

        public double CommandTolerance
        {
            get => commandTolerance;
            set => commandTolerance = value;
                                      }

        public double CommandLength
        {
            get => commandLength;
            set => commandLength = value;
                                  }

        #endregion

        #region INotifyPropertyChange realization

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
