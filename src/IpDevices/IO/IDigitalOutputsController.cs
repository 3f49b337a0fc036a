using System;
using System.Collections.Generic;

namespace Gardalor.IpDevices.IO;

[Serializable]
[GardalorSerializable]
public struct DigitalOutputsCapabilities
{
    public int InputsCount;
    public int OutputsCount;
    public bool ImpulseModeSupports;
    public bool OutputsStatesRequestSupported;
}

public interface IDigitalOutputsController
{
    void Reinitialization();

    void CleanUp();

    /// <summary>
    /// Получить свойства камеры
    /// </summary>
    DigitalOutputsCapabilities GetCapabilities();

    /// <summary>
    /// Установить выходной цифровой порт в определенное состояние
    /// </summary>
    /// <param name="portId">Id порта</param>
    /// <param name="value">Состояние на выходе: 0-в состоянии покоя, 1-в активном</param>
    void SetOutput(int portId, int value);

    /// <summary>
    /// Установить выходной цифровой порт в определенное состояние в течение заданного времени
    /// </summary>
    /// <param name="portId">Id порта</param>
    /// <param name="pulses">Состояние на выходе: 0-в состоянии покоя, 1-в активном + длительность импульса в милисекундах</param>
    void SetOutput(int portId, DigitalImpulse[] pulses);

    List<DigitalPort> GetOutputsStates();
}
