using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace Gardalor.Action_
{
    [Serializable]
    [GardalorSerializable]
    /// <summary>
    /// Класс описывает интервал между двумя датами
    /// </summary>
    public class TimeInterval
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="timeFrom">начало интервала</param>
        /// <param name="timeTo">конец интервала</param>
        public TimeInterval(DateTime timeFrom, DateTime timeTo)
        {
            TimeFrom = timeFrom;
            TimeTo = timeTo;
        }
        private DateTime _timeFrom;
        /// <summary>
        /// Свойство описывает начало интервала
        /// </summary>
        public DateTime TimeFrom
        {
            get { return _timeFrom; }
            set { _timeFrom = value; }
        }

        private DateTime _timeTo;
        /// <summary>
        /// Свойство описывает конец интервала
        /// </summary>
        public DateTime TimeTo
        {
            get { return _timeTo; }
            set { _timeTo = value; }
        }

        /// <summary>
        /// Метод выявляет пересечение с другим интервалом
        /// </summary>
        /// <param name="other">другой интервал</param>
        /// <returns>Пересеаются ли интервалы</returns>
        public bool IsIntersected(TimeInterval other)
        {
            // хвост находится в другом
            if (TimeTo >= other.TimeFrom && TimeTo <= other.TimeTo) { return true; }
            // начало находится в другом
            if (other.TimeTo >= TimeFrom && other.TimeTo <= TimeTo) { return true; }
            // мы в другом полностью
            if (other.TimeFrom <= TimeFrom && other.TimeTo >= TimeTo) { return true; }
            // другой в нас полностью
            if (TimeFrom <= other.TimeFrom && TimeTo >= other.TimeTo) { return true; }
            return false;
        }

        /// <summary>
        /// Метод возвращает присутствует ли время в интервале, не учитывая даты
        /// </summary>
        /// <param name="time">время</param>
        /// <returns>Вхоит ли оно в интервал</returns>
        public bool IsIncludeTimeOfDay(DateTime time)
        {
            DateTime dTime = DateTime.MinValue.Add(time.TimeOfDay); // укорачиваем до локального интервала

            return TimeFrom <= dTime && TimeTo >= dTime;
        }

        /// <summary>
        /// Метод возвращает входит ли время в интервал с учетом дат
        /// </summary>
        public bool IsInclude(DateTime time) => TimeFrom <= time && TimeTo >= time;

        /// <summary>
        ///  Метод вывраяет включен ли в текущий интервал другой интервал
        /// </summary>
        /// <param name="timeInterval">другой интервал</param>
        /// <returns>Включен ли в текущий интервал другой интервал</returns>
        public bool IsInclude(TimeInterval timeInterval) => TimeFrom <= timeInterval.TimeFrom && TimeTo >= timeInterval.TimeTo;

        /// <summary>
        /// Метод возвращает интевал, который удовсетворяет временной интервал
        /// </summary>
        public TimeInterval GetIntersectedPeriod(TimeInterval timeInterval)
        {
            var startTimeCastedOneDay = GetStartTimeCastedToOneDay();
            var endTimeCastedToOneDay = GetEndTimeCastedToOneDay();

            var selfInterval = new TimeInterval(startTimeCastedOneDay, endTimeCastedToOneDay);
            if (!selfInterval.IsIntersected(timeInterval))
            {
                return new TimeInterval(TimeFrom.Date, TimeFrom.Date);
            }

            var actualStart = startTimeCastedOneDay >= timeInterval.TimeFrom ? TimeFrom : TimeFrom.Date.AddTicks(timeInterval.TimeFrom.Ticks);
            var actualEnd = endTimeCastedToOneDay <= timeInterval.TimeTo ? TimeTo : TimeFrom.Date.AddTicks(timeInterval.TimeTo.Ticks);
            
            var result = new TimeInterval(actualStart, actualEnd);
            return result;
        }

        /// <summary>
        /// метод,что возвращает нормализованный интервал, что отбрасывает дни
        /// </summary>
        /// <returns>нормализованный интервал</returns>
        public TimeInterval GetNormalizedInterval()
        {
            var startTimeCastedOneDay = GetStartTimeCastedToOneDay();
            var endTimeCastedToOneDay = GetEndTimeCastedToOneDay();

            var result = new TimeInterval(startTimeCastedOneDay, endTimeCastedToOneDay);
            return result;
        }

        /// <summary>
        /// Метод возвращает пересечение интервала с другим
        /// </summary>
        /// <param name="other">другой интервал</param>
        /// <returns>пересечение интервалов, если они пересекаются. iNull в противном случае</returns>
        public TimeInterval InnerJoinOrDefault(TimeInterval other)
        {
            if (!IsIntersected(other)) { return null; }

            var kind = TimeFrom.Kind;
            var startTime = new DateTime(Math.Max(TimeFrom.Ticks, other.TimeFrom.Ticks), kind);
            var endTime = new DateTime(Math.Min(TimeTo.Ticks, other.TimeTo.Ticks), kind);
            return new TimeInterval(startTime, endTime);
        }

        /// <summary>
        /// Метод возвращает пересечения со списком других
        /// </summary>
        /// <param name="others">другие интервалы</param>
        /// <returns>список интервалов</returns>
        public List<TimeInterval> InnerJoin(IEnumerable<TimeInterval> others)
        {
            var result = others.Where(IsIntersected)
                .Select(InnerJoinOrDefault)
                .SquashIntersectedIntervals();
            return result;
        }

        /// <summary>
        /// Метод возвращает объединение с другим
        /// </summary>
        /// <param name="other">другой интервал</param>
        /// <returns>объединение интервалов</returns>
        public TimeInterval Unite(TimeInterval other)
        {
            var isCurrentIntervalOk = (TimeFrom - other.TimeTo).Ticks <= 1;
            var isOtherIntervalOk = (other.TimeFrom - TimeTo).Ticks <= 1;

            if (!isCurrentIntervalOk || !isOtherIntervalOk)
                return GetCopy();
            
            var kind = TimeFrom.Kind;
            var start = new DateTime(Math.Min(TimeFrom.Ticks, other.TimeFrom.Ticks), kind);
            var end = new DateTime(Math.Max(TimeTo.Ticks, other.TimeTo.Ticks), TimeTo.Kind);

            return new TimeInterval(start, end);
        }

        /// <summary>
        /// Метод возвращает объяединение с большим кол-вом интервалов
        /// </summary>
        /// <param name="others">другие интервалы</param>
        /// <returns>объейдининый интервал</returns>
        public TimeInterval Unite(IEnumerable<TimeInterval> others)
        {
            return others.Aggregate(this, (current, other) => current.Unite(other));
        }

        /// <summary>
        /// Метод возвращает набор интервалов которые получятся в размезке двух интервалов
        /// </summary>
        /// <param name="other">интервал для вычета</param>
        /// <returns>коллекция оставшихся интервалов</returns>
        public ICollection<TimeInterval> Except(TimeInterval other)
        {
            var list = new List<TimeInterval>();

            if (other.IsInclude(this))
                // если другой перекрывает этот, не оставляем ничего
                return list;

            if (!IsIntersected(other))
            {
                // если не перекрываются, то возвращаем этот же интервал 
                list.Add(GetCopy());
                return list;
            }

            // если начало интервала раньше разделителя, то добавляем до разделителя
            if (TimeFrom < other.TimeFrom)
            {
                var timeInterval = new TimeInterval(TimeFrom, other.TimeFrom.AddTicks(-1));
                list.Add(timeInterval);
            }

            // если конец интервала позже разделителя, то добавляем после разделителя
            if (other.TimeTo < TimeTo)
            {
                var timeInterval = new TimeInterval(other.TimeTo.AddTicks(1), TimeTo);
                list.Add(timeInterval);
            }

            return list;
        }

        /// <summary>
        /// Метод возвращает набор интервалов которые получятся в размезке двух интервалов
        /// </summary>
        /// <param name="others">интервалы для вычета</param>
        /// <returns>коллекция оставшихся интервалов</returns>
        public ICollection<TimeInterval> Except(IEnumerable<TimeInterval> others)
        {
            var list = new List<TimeInterval> { this };

            foreach (var other in others.Where(IsIntersected))
            {
                foreach (var intervalForRemove in list.Where(interval => interval.IsIntersected(other)).ToList())
                {
                    // вычисляем пересечения 
                    var intersectionResults = intervalForRemove.Except(other);

                    // заменяем в списке с исходного на полученные пересечения
                    list.AddRange(intersectionResults);
                    list.Remove(intervalForRemove);
                }
            }

            return list;
        }

        /// <summary>
        /// Метод создает и возвращает копию интервала
        /// </summary>
        public TimeInterval GetCopy() => new TimeInterval(TimeFrom, TimeTo);

        public override bool Equals(object obj)
        {
            if (!(obj is TimeInterval other))
            {
                return false;
            }

            return (TimeFrom == other.TimeFrom)
                && (TimeTo == other.TimeTo);
        }

        private DateTime GetStartTimeCastedToOneDay()
        {
            var ticks = TimeFrom.TimeOfDay.Ticks;
            var result = DateTime.MinValue.AddTicks(ticks);
            return result;
        }

        private DateTime GetEndTimeCastedToOneDay()
        {
            var ticks = TimeTo.TimeOfDay.Ticks;
            var result = DateTime.MinValue.AddTicks(ticks);
            if (result == DateTime.MinValue)
            {
                result = DateTime.MinValue.AddDays(1);
            }
            return result;
        }
    }

    public interface ILegacySettings
    {
        #region Used before VaActionProperty to support old passwordFifo configs

        /// <summary>
        /// Does analyst has MaxPeopleInQueueToTriggerAlarm setting
        /// </summary>
        bool HasMaxPeopleInQueueToTriggerAlarm => false;

        /// <summary>
        /// Analysts has no this setting
        /// </summary>
        int MaxPeopleInQueueToTriggerAlarm => -1;
        #endregion
    }
}
