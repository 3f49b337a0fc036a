using System;

namespace Gardalor.GUI
{
    /// <summary>
    /// Делегат определяющий метод проверки параметра
    /// </summary>
    [Obsolete]
    public delegate bool ParameterCheckDelegate<in T>(T newValue);
}
