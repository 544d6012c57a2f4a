namespace emo.Core.Helpers.New
{
    /// <summary>One event collected by an export job for its caller to write to the program's log.</summary>
    public class EventLogHelper
    {
        public string ErrMsg { get; set; }
        public EventType Type { get; set; }
    }
}
