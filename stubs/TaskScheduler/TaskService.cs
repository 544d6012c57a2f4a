// Stand-in for the Windows Task Scheduler as reached through the TaskScheduler package
// (Microsoft.Win32.TaskScheduler), whose service is a Windows COM server that Mono can't reach. Only the
// members the program calls. A registered task is recorded, in this process and as a text file
// (<temp>/Welvavo.TaskScheduler/<path>.task: the trigger, then one action a line), and is read back with
// TaskService.GetTask; nothing is ever run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskCreation { Create = 2, Update = 4, CreateOrUpdate = 6, Disable = 8, DontAddPrincipalAce = 16, IgnoreRegistrationTriggers = 32 }
    public enum TaskLogonType { None, Password, S4U, InteractiveToken, Group, ServiceAccount, InteractiveTokenOrPassword }

    public class RegistrationInfo
    {
        public string Description { get; set; }
        public string Source { get; set; }
        public string Author { get; set; }
        public DateTime Date { get; set; }
    }

    public class TaskSettings
    {
        public bool Enabled { get; set; } = true;
        public int RestartCount { get; set; }
        public TimeSpan RestartInterval { get; set; }
        public TimeSpan ExecutionTimeLimit { get; set; } = TimeSpan.FromDays(3);
    }

    public class RepetitionPattern
    {
        public RepetitionPattern(TimeSpan interval, TimeSpan duration, bool stopAtDurationEnd = false)
        {
            Interval = interval; Duration = duration; StopAtDurationEnd = stopAtDurationEnd;
        }
        public TimeSpan Interval { get; set; }
        public TimeSpan Duration { get; set; }
        public bool StopAtDurationEnd { get; set; }
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }
        public TimeSpan ExecutionTimeLimit { get; set; }
        public RepetitionPattern Repetition { get; set; }
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval = 1) { DaysInterval = daysInterval; }
        public short DaysInterval { get; set; }
        public override string ToString()
        {
            return string.Format("every {0} day(s) from {1:s}, repeated every {2} for {3}", DaysInterval, StartBoundary,
                Repetition != null ? Repetition.Interval : TimeSpan.Zero, Repetition != null ? Repetition.Duration : TimeSpan.Zero);
        }
    }

    public abstract class Action { }

    public class ExecAction : Action
    {
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            Path = path; Arguments = arguments; WorkingDirectory = workingDirectory;
        }
        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public override string ToString() { return (Path + " " + Arguments).Trim(); }
    }

    public class TriggerCollection : List<Trigger> { }
    public class ActionCollection : List<Action> { }

    public class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public TaskSettings Settings { get; } = new TaskSettings();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();
    }

    /// <summary>A registered task.</summary>
    public class Task
    {
        internal Task(string path, TaskDefinition definition, string userId, TaskLogonType logonType)
        {
            Path = path; Definition = definition; UserId = userId; LogonType = logonType;
        }
        public string Path { get; private set; }
        public string Name { get { return Path.Substring(Path.LastIndexOf('\\') + 1); } }
        public TaskDefinition Definition { get; private set; }
        public string UserId { get; private set; }
        public TaskLogonType LogonType { get; private set; }
        public bool Enabled { get { return Definition.Settings.Enabled; } }
    }

    public class TaskFolder
    {
        /// <summary>Records the task under its path. Create refuses a path that is taken, Update one that is not.</summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition, TaskCreation createType, string userId,
            string password = null, TaskLogonType logonType = TaskLogonType.S4U, string sddl = null)
        {
            // Any non-empty password is accepted with Password logon, and sddl is ignored. The
            // real service checks the account and password and applies the security descriptor.
            if (string.IsNullOrWhiteSpace(path) || path.EndsWith("\\")) throw new ArgumentException("The task has no name.", "path");
            if (!path.StartsWith("\\")) path = "\\" + path;
            if (logonType == TaskLogonType.Password && (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(password)))
                throw new UnauthorizedAccessException("The user name or password is incorrect.");
            lock (TaskService.Registered)
            {
                bool exists = TaskService.Registered.ContainsKey(path);
                // createType is compared as a whole value, so flags such as Disable change nothing
                // here. The real service registers the task disabled under that flag.
                if (exists && createType == TaskCreation.Create) throw new IOException("Cannot create a file when that file already exists: " + path);
                if (!exists && createType == TaskCreation.Update) throw new FileNotFoundException("The task does not exist.", path);
                Task task = new Task(path, definition, userId, logonType);
                TaskService.Registered[path] = task;
                TaskService.Record(task);
                return task;
            }
        }

        public void DeleteTask(string path, bool exceptionOnNotExists = true)
        {
            lock (TaskService.Registered)
            {
                if (!TaskService.Registered.Remove(path) && exceptionOnNotExists) throw new FileNotFoundException("The task does not exist.", path);
                File.Delete(TaskService.FileOf(path));
            }
        }
    }

    public class TaskService : IDisposable
    {
        internal static readonly Dictionary<string, Task> Registered = new Dictionary<string, Task>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The folder the registered tasks are written to.</summary>
        public static string RecordFolder { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Welvavo.TaskScheduler");

        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask() { return new TaskDefinition(); }

        /// <summary>The registered task at that path, or null.</summary>
        public Task GetTask(string path)
        {
            lock (Registered)
            {
                Task task;
                return Registered.TryGetValue(path, out task) ? task : null;
            }
        }

        public IEnumerable<Task> AllTasks { get { lock (Registered) return Registered.Values.ToList(); } }

        internal static string FileOf(string path)
        {
            return System.IO.Path.Combine(RecordFolder, path.Trim('\\').Replace('\\', System.IO.Path.DirectorySeparatorChar) + ".task");
        }

        internal static void Record(Task task)
        {
            string file = FileOf(task.Path);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(task.Path + " (" + task.UserId + ")");
            foreach (Trigger t in task.Definition.Triggers) sb.AppendLine(t.ToString());
            foreach (Action a in task.Definition.Actions) sb.AppendLine(a.ToString());
            File.WriteAllText(file, sb.ToString());
        }

        /// <summary>
        /// Does nothing here, while the real TaskService releases its connection to the Task
        /// Scheduler service.
        /// </summary>
        public void Dispose() { }
    }
}
