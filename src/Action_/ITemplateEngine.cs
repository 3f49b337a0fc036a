using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Action_
{
    /// <summary>
    /// Движок шаблонизации/отрисовки текста на основе шаблонов
    /// </summary>
    public interface ITemplateEngine : IService
    {
        /// <summary>
        /// Отрисовать текст на основе шаблона
        /// </summary>
        /// <param name="templateString">Текст для рендеринга</param>
        /// <param name="coreEvent">Событие, на основе которого будет отрисован текст</param>
        /// <returns>Отрисованный текст</returns>
        public Task<string> RenderTemplateAsync(string templateString, IArchiveEvent coreEvent);
        
        /// <summary>
        /// Получить список доступных переменных для конкретного вида события
        /// </summary>
        /// <param name="eventTypeGuid">GUID вида события. Не особо важно, это GUID вида события или GUID плагина-обработчика события</param>
        public List<TemplateVariableInfo> GetAvailableTemplateVariables(Guid eventTypeGuid);
        
        /// <summary>
        /// Получить список доступных переменных, которые доступны всегда
        /// </summary>
        public List<TemplateVariableInfo> GetCommonTemplateVariables();
    }
}
