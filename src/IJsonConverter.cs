using System.Resources;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс для конвертации сериализуемых объектов в JSON и обратно
    /// </summary>
    public interface IJsonConverter
    {
        ///  <summary>
        /// Сериализует сериализуемый профилем класса объект в JSON. В случае неудачи (binding error), кидает exception
        ///  </summary>
        ///  <param name="obj">сериализуемый профилем класса объект</param>
        string SerializeObj(object obj);

        /// <summary>
        /// !!ВНИМАНИЕ!!. Обратное к SerializeObj, только для классов, промаркированных атрибутом SerializableObject.
        /// Для производительности, явный генерик
        /// </summary>
        /// <typeparam name="T">тип результата</typeparam>
        /// <param name="json">Строка содержащая JSON</param>
        /// <returns>Десериализованный объект</returns>
        T DeserializeObj<T>(string json);
    }
}
