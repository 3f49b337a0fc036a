using System.Reflection;

namespace Gardalor.Events.EventAttachments
{
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public interface IEventAttachments
    {
        /// <summary>
        /// Позволяет получить вложение (если есть), например, видеопоследовательность, по имени
        /// </summary>
        string GetAttachment(string attachmentName);
    }
}
