/*
 * Carries progress from the border fill in Canvas to subscribers as a maximum and a current count,
 * both settable after construction.
 */
using System;

namespace JPG_TO_Canvas
{
    /// <summary>
    /// Handler for Canvas.ProgressEvent.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Canvas passes four times the border width in pixels, one step per filled border row or
        /// column.
        /// </summary>
        private int _maxValue;              //max Pixel Anzahl
        private int _actualValue;           //letzte Artefaktpixel

        public ProgressEventArgs(int max, int actual)
        {
            _maxValue = max;
            _actualValue = actual;
        }

        public int MaxValue { get { return _maxValue; } set { _maxValue = value; } }
        public int ActualValue { get { return _actualValue; } set { _actualValue = value; } }
    }
}
