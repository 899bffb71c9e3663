/*
 * Holds a weekly schedule made of two parts: a day mask taken from one byte, and 144 ten-minute
 * slots covering one day taken from 18 bytes. The constructors unpack the raw bytes into a
 * BitArray and a DataTable with Bit and Time columns. WeekDaysByte and TimeBytes pack the current
 * state back into bytes. TimeBytes reads the table rows, so edits made through the bound
 * TimeDataTable are included. Dispose releases the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;

// The week-time dialog of 002 builds WeekTime through its internal constructors.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("FM12XXConfigurator.Configuration")]

namespace FM12XXConfigurator.Common
{
    public class WeekTime : IDisposable
    {
        #region FIELDS

        private BitArray _weekDaysBits;
        private DataTable _timeDataTable;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// timeBytes must supply at least 144 bits (18 bytes), or tempTimeBits[i] throws. BitArray
        /// numbers bits least-significant first, so slot i is bit i % 8 of byte i / 8.
        /// </summary>
        internal WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            _weekDaysBits = new BitArray(new byte[1] { weekDaysByte });

            _timeDataTable = new DataTable();
            _timeDataTable.Locale = CultureInfo.InvariantCulture;
            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));

            BitArray tempTimeBits = new BitArray(timeBytes);
            var time = new DateTime();
            // new DateTime() starts at midnight and each row adds 10 minutes, so row 0 is "00:00",
            // row 6 is "01:00" and row 143 is "23:50" (1430 minutes).
            for (int i = 0; i < 144; i++)
            {
                string hour = time.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minute = time.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);
                var row = _timeDataTable.NewRow();
                row["Bit"] = tempTimeBits[i];
                row["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hour, minute);
                _timeDataTable.Rows.Add(row);
                time = time.AddMinutes(10.0);
            }
        }

        /// <summary>
        /// Element 0 is the day mask and the rest are the slot bits, so the list needs at least 19
        /// elements. RemoveAt(0) changes the caller's list, which loses its first byte.
        /// </summary>
        internal WeekTime(List<byte> weekTime)
        {
            _weekDaysBits = new BitArray(new byte[1] { weekTime[0] });

            _timeDataTable = new DataTable();
            _timeDataTable.Locale = CultureInfo.InvariantCulture;
            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));

            weekTime.RemoveAt(0);
            BitArray tempTimeBits = new BitArray(weekTime.ToArray());
            var time = new DateTime();
            for (int i = 0; i < 144; i++)
            {
                string hour = time.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minute = time.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);
                var row = _timeDataTable.NewRow();
                row["Bit"] = tempTimeBits[i];
                row["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hour, minute);
                _timeDataTable.Rows.Add(row);
                time = time.AddMinutes(10.0);
            }
        }

        #endregion

        /// <summary>
        /// BitArray, which represents bits value of selected days of week (only 7 first bits are used from array).
        /// </summary>
        public BitArray WeekDays
        {
            get
            {
                // Copying through a byte array returns a separate 8-bit BitArray, so changes made
                // by the caller do not reach _weekDaysBits.
                byte[] result = new byte[1];
                _weekDaysBits.CopyTo(result, 0);
                return new BitArray(result);
            }
        }

        public byte WeekDaysByte
        {
            get
            {
                byte[] tempValues = new byte[1];
                _weekDaysBits.CopyTo(tempValues, 0);
                return tempValues[0];
            }
        }

        /// <summary>
        /// dayOfWeek indexes the 8-bit mask, so values outside 0 to 7 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetWeekDay(int dayOfWeek, bool value)
        {
            _weekDaysBits.Set(dayOfWeek, value);
        }

        public ReadOnlyCollection<byte> TimeBytes
        {
            get
            {
                // Rows map to bits in order, and any slot without a row stays false. For example,
                // if only the first six rows are true, result[0] is 0x3F and the other 17 bytes
                // are 0.
                BitArray timeBits = new BitArray(144);
                for (int i = 0; i < _timeDataTable.Rows.Count; i++)
                {
                    var value = (bool)_timeDataTable.Rows[i]["Bit"];
                    timeBits.Set(i, value);
                }

                byte[] result = new byte[18];
                timeBits.CopyTo(result, 0);
                return Array.AsReadOnly(result);
            }
        }

        /// <summary>
        /// Returns data source that can be used for binding to UI.
        /// </summary>
        public DataTable TimeDataTable
        {
            get
            {
                // This returns the live table, not a copy, so UI edits change what TimeBytes
                // returns. The table is disposed together with this object.
                return _timeDataTable;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Free all resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Free all resources.
        /// </summary>
        /// <param name="disposing">True if resources should be disposed, false to keep them alive.</param>
        protected virtual void Dispose(bool disposing)
        {
            // There is no finalizer, so the table is only disposed on the Dispose() path, and a
            // false argument does nothing.
            if (disposing)
            {
                if (_timeDataTable != null)
                {
                    _timeDataTable.Dispose();
                }
            }
        }
        #endregion
    }
}
