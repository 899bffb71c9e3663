/*
 * Computes how much of a fixed budget of 128 is left after subtracting 44, a cost for each IO
 * listed in the "ioSection" configuration section, and records implied by the profile's scenario,
 * trip and auto-geofencing settings. The status of each IO comes from the profile's IO table.
 * CheckBytesAvailable runs the calculation, and when the result is negative it shows a message and
 * undoes the user's choice on the triggering control. The profile is kept in a static field that
 * both entry points set, so the parameterless overload works on whichever profile was passed last.
 */
namespace FM12XXConfigurator.Configuration
{
    using System;
    using System.Data;

    using System.Configuration;
    using System.Windows.Forms;
    using FM12XXConfigurator.Common;

    internal static class BytesAvailable
    {
        private static Profile _profile;

        public static void CheckBytesAvailable(Profile profile, Control control)
        {
            _profile = profile;

            if (CalcBytesAvailable(profile) < 0)
            {
                MessageBox.Show(Properties.Resources.NotEnoughSpace);
                Type controlType = control.GetType();
                // The type comparison is exact, so a subclass of ComboBox or CheckBox is left
                // unchanged.
                if (controlType == typeof(ComboBox))
                {
                    (control as ComboBox).SelectedIndex = 0;
                }
                else if (controlType == typeof(CheckBox))
                {
                    (control as CheckBox).Checked = false;
                }
            }
        }

        public static int CalcBytesAvailable(Profile profile)
        {
            _profile = profile;
            return CalcBytesAvailable();
        }

        public static int CalcBytesAvailable()
        {
            int buffer = 128;
            int headers = 44;

            IOElementCollection iOs;
            IOSection iOsSection = ConfigurationManager.GetSection("ioSection") as IOSection;
            int consumed = 0;

            iOs = iOsSection.IOs;

            foreach (IOElement item in iOs)
            {
                // With no profile, the method returns 0 as soon as the first configured IO is
                // reached.
                if (_profile == null)
                {
                    return 0;
                }

                // Indexing [0] throws if no IO row has this IOId.
                DataRow row = _profile.IO.Select("IOId=" + item.Id)[0];

                IOStatus status = (IOStatus)Enum.ToObject(typeof(IOStatus), row["Enable"]);

                // A Digital IO costs its configured Size, an Analog IO costs 3, a Disabled IO
                // costs nothing, and any other status costs 1; for example, Digital IOs of size 4
                // and 4 plus one Analog IO give 11.
                switch (status)
                {
                    case IOStatus.Digital:
                        consumed += item.Size;
                        break;
                    case IOStatus.Analog:
                        consumed += 3;
                        break;
                    case IOStatus.Disabled:
                        break;
                    default:
                        consumed += 1;
                        break;
                }
            }


            int eventual = CountEventualRecords();

            // For example, with 11 consumed and 4 eventual the result is 128 - 11 - 44 - 4 = 69.
            return buffer - consumed - headers - eventual;
        }

        private static int CountEventualRecords()
        {
            // Each table is read only at BindingSource.Current, which is the row at the source's
            // starting position.
            BindingSource source = new BindingSource(_profile.Scenarios, string.Empty);
            DataRowView current = (DataRowView)source.Current;

            int out1 = Convert.ToInt16(current["Out1scenario"].ToString());
            int out2 = Convert.ToInt16(current["Out2scenario"].ToString());
            if (out1 == 1)
            {
                out1 = 5; // Out number + Conditions + out value
            }
            else if (out1 == 2)
            {
                out1 = 2; // Out number + out value
            }
            else
            {
                out1 = 0;
            }

            // Unlike out1, where 1 costs 5, both 1 and 2 cost 2 here.
            if (out2 == 1)
            {
                out2 = 2;
            }
            else if (out2 == 2)
            {
                out2 = 2; // Out number + out value
            }
            else
            {
                out2 = 0;
            }

            source = new BindingSource(_profile.Trip, string.Empty);
            current = (DataRowView)source.Current;
            int trip = Convert.ToInt16(current["Enable"].ToString()) * 2;

            source = new BindingSource(_profile.AutoGeofencing, string.Empty);
            current = (DataRowView)source.Current;
            int autoGeo = Convert.ToInt16(current["Active"].ToString()) * 2;

            // For example, out1 = 1, out2 = 2, trip enabled and auto-geofencing inactive give 5 +
            // 2 + 2 + 0 = 9.
            return out1 + out2 + trip + autoGeo;
        }
    }
}
