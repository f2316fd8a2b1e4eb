/*
 * Guest record: name, role type as text, phone number, and live status flag.
 */
namespace SelveDex.Domain
{
    /// <summary>
    /// 活动嘉宾，Type为主持人、主持人助手或嘉宾
    /// </summary>
    class LiveGuest
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public string Telephone { get; set; }

        public bool LiveStatus { get; set; }
    }
}
