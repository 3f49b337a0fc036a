namespace Gardalor.Analysis
{
    /// <summary>
    /// Класс детекции транспортного средства
    /// </summary>
    public enum VehicleCategories
    {        
        None = 0,
        
        /// <summary>
        /// Легковой автомобиль
        /// </summary>
        Car = 1, 
        
        /// <summary>
        /// Грузовик
        /// </summary>
        Truck = 2, 
        
        /// <summary>
        /// Автобус
        /// </summary>
        Bus = 3,
        
        /// <summary>
        /// Поезд не поддерживается
        /// </summary>
        Train = 4,
        
        /// <summary>
        /// Мотоцикл
        /// </summary>
        Motorbike = 5,

        /// <summary>
        /// Грузовик с прицепом
        /// </summary>
        LargeTruck = 6,
    }
}
