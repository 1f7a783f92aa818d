/*
 * Holds one CNC command together with its code string, a dimension measured from the start or end,
 * a length and a tolerance, and reports each property assignment through INotifyPropertyChanged.
 * Values passed to the constructor raise no event; only the property setters notify, each naming
 * its own property.
 */
using System.ComponentModel;

namespace ZalveNia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves commandCode as an empty string and the numeric values at zero.
        /// </summary>
        public CncCommandInfo()
        {
        }

        private CncCommand command;
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandLength;
        private double commandTolerance;

        /// <summary>
        /// Writes the fields directly, so no PropertyChanged event fires during construction.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            set
            {
                command = value;
                // Raised after the field is stored so handlers read the new value; it fires even
                // when the value is unchanged, and the null-conditional call does nothing when no
                // handler is attached.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command)));
            }
        }
        public string CommandCode
        {
            get => commandCode;
            set
            {
                commandCode = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode)));
            }
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set
            {
                dimensionFromStartEnd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd)));
            }
        }
        public double CommandTolerance
        {
            get => commandTolerance;
            set
            {
                commandTolerance = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance)));
            }
        }

        public double CommandLength
        {
            get => commandLength;
            set
            {
                commandLength= value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength)));
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }

}
