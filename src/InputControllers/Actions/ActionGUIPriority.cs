/*
 * An attribute that holds an integer display priority for an action type. It has no AttributeUsage
 * declaration, so it may be applied to any target, once per target.
 */
using System;

namespace Gardalor.InputControllers.Actions
{
    public class ActionGUIPriority : Attribute
    {
        public readonly int Priority;

        /// <summary>
        /// Аттрибут для задания приоритета показа экшена в комбобоксах. 
        /// Чем выше приоритет, тем выше в списке должен быть экшен.
        /// </summary>
        /// <param name="priority"></param>
        public ActionGUIPriority(int priority)
        {
            Priority = priority;
        }
    }
}
