using System;

namespace RbmCommon.Interfaces
{
    /// <summary>
    /// This abstract class allows you to create an ElementColor object which will be responsible for coloring element based on rule set that are defined in 
    /// derived class.
    /// </summary>
    /// <typeparam name="T">Type T defines a WPF or WindowsForm color object.</typeparam>
    public abstract class RBMElementColor<T>
    {
        /// <summary>
        /// These are static, so the colours are shared by every derived class with the same T. Each
        /// is default(T) until a derived class assigns it.
        /// </summary>
        public static T RedColor { get; protected set; }
        public static T GreenColor { get; protected set; }
        public static T YellowColor { get; protected set; }
        public static T OrangeColor { get; protected set; }

        protected static Tuple<Byte, Byte, Byte> GreenShade = new Tuple<byte, byte, byte>(0, 255, 0);
        protected static Tuple<Byte, Byte, Byte> YellowShade = new Tuple<byte, byte, byte>(255, 255, 0);
        protected static Tuple<Byte, Byte, Byte> OrangeShade = new Tuple<byte, byte, byte>(244, 109, 67);
        protected static Tuple<Byte, Byte, Byte> RedShade = new Tuple<byte, byte, byte>(255, 0, 0);

        /// <summary>
        /// This method returns a color based on number of connections for a specific element.
        /// </summary>
        /// <param name="numberOfConnections">Number of connections for specific element.</param>
        /// <returns>Color based on element connections.</returns>
        public virtual T GetColorByConnectionCount(int numberOfConnections)
        {
            // The thresholds are 0 to 4 green, 5 to 9 yellow, and 10 or more red. Negative counts
            // are green.
            if (numberOfConnections <= GlobalColoringSettings.GreenNumberOfConnections)
                return GreenColor;
            else if (numberOfConnections <= GlobalColoringSettings.YellowNumberOfConnections)
                return YellowColor;
            else
                return RedColor;
        }


        /// <summary>
        /// This method returns a color based on an assembly sequence number of specific element.
        /// </summary>
        /// <param name="assemblySequenceNumber">A sequence number in which element needs to be assembled.</param>
        /// <returns>Color based on element assembly sequence number.</returns>
        public virtual T GetColorByAssemblySequence(int assemblySequenceNumber)
        {
            // The bands are up to 5 green, 6 to 9 yellow, 10 to 14 orange, and 15 or more red.
            // This is the only mapping that uses orange.
            if (assemblySequenceNumber <= GlobalColoringSettings.GreenAssemblySequence)
                return GreenColor;
            else if (assemblySequenceNumber <= GlobalColoringSettings.YellowAssemblySequence)
                return YellowColor;
            else if (assemblySequenceNumber <= GlobalColoringSettings.OrangeAssemblySequence)
                return OrangeColor;
            else
                return RedColor;
        }
    }
}
