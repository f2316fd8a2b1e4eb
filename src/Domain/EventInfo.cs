/*
 * Event record: id, title, begin and end times as text, and poster image location.
 */
namespace SelveDex.Domain
{
    /// <summary>
    /// 活动
    /// </summary>
    class EventInfo
    {
        public uint Id { get; set; }

        public string Title { get; set; }

        public string BeginTime { get; set; }

        public string EndTime { get; set; }

        public string Poster { get; set; }
    }
}
