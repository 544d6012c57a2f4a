/*
 * Drives the scheduler form through its private controls, found by reflection, presses its save
 * button, and reads the registered task back through the Task Scheduler library under \Welvavo\
 * plus the form's setting name. Zapisz fills the form while a polling timer closes any message box
 * the save raises, so the click returns. The static DbConfigParameters fields are shared with
 * Program.ParseCommandLine, so tests that set them null them again in finally. Two tests feed the
 * task's arguments back into ParseCommandLine to check that the connection survives the round
 * trip.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Welvavo.objekty;
using Xunit;

namespace Welvavo.Tests.Welvavo004
{
    /// <summary>
    /// The scheduler screen (formatki/automat/TaskScheduler): Zapisz registers a task that starts the
    /// program with the switches of the chosen update and the connection of the configured database,
    /// which the start (Program.ParseCommandLine) reads back.
    /// </summary>
    public class TaskSchedulerTests
    {
        /// <summary>
        /// Reads a non-public instance field by name; a wrong name makes GetField return null, so
        /// GetValue throws, and a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Closes the message boxes the screen shows, so that the test goes on.</summary>
        private static Timer CloseMessageBoxes()
        {
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop of a
            // message box, so it can close boxes the click opened; it polls every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list copy is needed because closing a form changes Application.OpenForms
                // during the loop; boxes are recognised only by their type name.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) f.Close();
            };
            // The caller's using disposes the timer, which ends the polling.
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Fills in a product update (rBUpdate: the update's radio button; ukryj: hide the products not
        /// updated and those out of stock) repeated every value unit (null: the unit the screen opens
        /// with), run as "user" with password "haslo", starting on start's day at its time (picked in
        /// the date and the time picker) when given, and saves it. Returns the password box's text
        /// after the save.
        /// </summary>
        private static string Zapisz(string taskName, string rBUpdate, string unit, decimal value, bool ukryj = false, DateTime? start = null)
        {
            // The using statements dispose the form and the timer even if the click throws.
            using (var form = new formatki.automat.TaskScheduler { NazwaUstawienia = "Sklep1" })
            using (Timer timer = CloseMessageBoxes())
            {
                // The form is shown first, so it is created and loaded before its controls are
                // set.
                form.Show();
                Field<CheckBox>(form, "cBUpdateProducts").Checked = true;
                Field<RadioButton>(form, rBUpdate).Checked = true;
                if (ukryj)
                {
                    Field<CheckBox>(form, "cBHideNotUpdated").Checked = true;
                    Field<CheckBox>(form, "cBHideQuantityZero").Checked = true;
                }
                // Null leaves the combo box at the unit the screen opens with; an empty string
                // blanks it, which the password test relies on.
                if (unit != null) Field<ComboBox>(form, "cBTimeUnit").Text = unit;
                if (start != null)
                {
                    Field<DateTimePicker>(form, "dateTimePicker").Value = start.Value.Date;
                    // Only the time part of this picker counts, so today's date is combined with
                    // the wanted time of day.
                    Field<DateTimePicker>(form, "dateTimePickerTimeOnly").Value = DateTime.Today + start.Value.TimeOfDay;
                }
                Field<NumericUpDown>(form, "nUTimeValue").Value = value;
                Field<TextBox>(form, "tBTaskName").Text = taskName;
                Field<TextBox>(form, "tBUserWindows").Text = "user";
                Field<TextBox>(form, "tBUserPassword").Text = "haslo";
                Field<Button>(form, "butZapisz").PerformClick();
                // Read after the click so the caller sees whatever the save left in the password
                // box.
                return Field<TextBox>(form, "tBUserPassword").Text;
            }
        }

        [Fact]
        public void SaveRegistersATaskWhoseCommandLineCarriesTheChosenUpdateAndTheDatabase()
        {
            // Set before the save so that the task's command line carries this connection.
            DbConfigParameters.cmdServer = "127.0.0.1,14330";
            DbConfigParameters.cmdDatabase = "emoa2c";
            DbConfigParameters.cmdUser = "sa";
            DbConfigParameters.cmdPwd = "tajne";
            DbConfigParameters.cmdIsAuth = false;
            string taskName = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // Value 2 in hours, with both hide switches, is expected to give a 2-hour
                // repetition and the -ukryj switches below.
                Zapisz(taskName, "rBUpdateFull", "Godziny", 2, true);

                Task task = new TaskService().GetTask(@"\Welvavo\Sklep1\" + taskName);
                Assert.NotNull(task);
                Assert.Equal("user", task.UserId);
                DailyTrigger trigger = Assert.IsType<DailyTrigger>(task.Definition.Triggers.Single());
                Assert.Equal(TimeSpan.FromHours(2), trigger.Repetition.Interval);

                ExecAction action = Assert.IsType<ExecAction>(task.Definition.Actions.Single());
                // The path is stored in quotes, so the expected value adds them around the
                // executable path.
                Assert.Equal("\"" + Application.ExecutablePath + "\"", action.Path);
                // StartsWith because the connection switches follow this prefix.
                Assert.StartsWith(" -a Sklep1 -pelna -ukryjniedostepne -rebuilt -ukryjiloscizero ", action.Arguments);

                // the start reads the same connection back from the task's command line
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                // Cleared so the asserts below can only pass if ParseCommandLine fills the values
                // back in.
                DbConfigParameters.cmdIsAuth = null;
                // The arguments begin with a space, so RemoveEmptyEntries drops the empty token
                // the split would give.
                Program.ParseCommandLine(action.Arguments.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                Assert.Equal("127.0.0.1,14330", DbConfigParameters.cmdServer);
                Assert.Equal("emoa2c", DbConfigParameters.cmdDatabase);
                Assert.Equal("sa", DbConfigParameters.cmdUser);
                Assert.Equal("tajne", DbConfigParameters.cmdPwd);
                Assert.False(DbConfigParameters.cmdIsAuth.Value);
            }
            finally
            {
                // Reset so that later tests start with no command-line connection.
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }

        [Fact]
        public void SaveRepeatsTheTaskInTheChosenUnitOfYears()
        {
            string taskName = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Zapisz(taskName, "rBUpdateFast", "lata", 2);

            DailyTrigger trigger = Assert.IsType<DailyTrigger>(new TaskService().GetTask(@"\Welvavo\Sklep1\" + taskName).Definition.Triggers.Single());
            // Years count as 365 days each: 2 years gives 730 days.
            Assert.Equal(TimeSpan.FromDays(2 * 365), trigger.Repetition.Interval);
        }

        [Fact]
        public void SaveWithTheUnitTheScreenOpensWithRepeatsTheTaskInDays()
        {
            string taskName = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Zapisz(taskName, "rBUpdateFast", null, 2);

            Task task = new TaskService().GetTask(@"\Welvavo\Sklep1\" + taskName);
            Assert.NotNull(task);
            Assert.Equal(TimeSpan.FromDays(2), Assert.IsType<DailyTrigger>(task.Definition.Triggers.Single()).Repetition.Interval);
        }

        [Fact]
        public void SaveStartsTheTaskOnThePickedDayAtThePickedTime()
        {
            string taskName = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Zapisz(taskName, "rBUpdateFast", "Godziny", 2, start: new DateTime(2030, 5, 17, 6, 30, 0));

            DailyTrigger trigger = Assert.IsType<DailyTrigger>(new TaskService().GetTask(@"\Welvavo\Sklep1\" + taskName).Definition.Triggers.Single());
            // The start boundary joins the date from one picker with the time from the other.
            Assert.Equal(new DateTime(2030, 5, 17, 6, 30, 0), trigger.StartBoundary);
        }

        [Fact]
        public void SaveWithoutATimeUnitKeepsThePasswordAsTyped()
        {
            // With an empty unit the save still leaves the password box reading "haslo".
            Assert.Equal("haslo", Zapisz("test" + Guid.NewGuid().ToString("N").Substring(0, 8), "rBUpdateFast", "", 2));
        }

        [Fact]
        public void SaveWithWindowsAuthenticationKeepsItInTheTasksCommandLine()
        {
            DbConfigParameters.cmdServer = "127.0.0.1,14330";
            DbConfigParameters.cmdDatabase = "emoa2c";
            // No user or password is set; with Windows authentication the parsed command line is
            // expected to carry none.
            DbConfigParameters.cmdIsAuth = true;
            string taskName = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                Zapisz(taskName, "rBUpdateFast", "Godziny", 2);

                ExecAction action = Assert.IsType<ExecAction>(new TaskService().GetTask(@"\Welvavo\Sklep1\" + taskName).Definition.Actions.Single());
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = null;
                DbConfigParameters.cmdIsAuth = null;
                // ParseCommandLine is expected to restore the values cleared above from the task's
                // arguments.
                Program.ParseCommandLine(action.Arguments.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                Assert.True(DbConfigParameters.cmdIsAuth.Value);
                Assert.Null(DbConfigParameters.cmdUser);
                Assert.Null(DbConfigParameters.cmdPwd);
                Assert.Equal("emoa2c", DbConfigParameters.cmdDatabase);
            }
            finally
            {
                // Clears user and password too, although this test never set them.
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }
    }
}
