using System.Drawing;

namespace Gardalor.IpDevices.PTZ;

/// <summary>
/// Интерфейс для управления ворочающейся камерой
/// </summary>
public interface IPtzController
{
    void Reinitialization();
    void CleanUp();

    PtzCapabilities GetCapabilities(); 

    string[] GetPresetsNames();

    void SetPresetPosition(int presetIndex);
    void MoveToHome();


    void Stop();

    /// <summary>
    /// Повернуть камеру на заданный угол (в градусах)
    /// </summary>
    /// <param name="panSpeed">Угол поворота в горизонтальной плоскости + - до 180</param>
    /// <param name="tiltSpeed">Угол поворота в вертикальной плоскости + - до 90</param>
    void StepMove(int panSpeed, int tiltSpeed);

    /// <summary>
    /// Начать равномерное движение камеры на заданном скорости
    /// </summary>
    /// <param name="panSpeed">Скорость движения в горизонтальной плоскости + - до 100</param>
    /// <param name="tiltSpeed">Скорость движения в вертикальной плоскости + - до 100</param>
    void ContiniousMove(int panSpeed, int tiltSpeed);



    /// <summary>
    /// Начать масштабирование камеры с шагом STEP на заданной скорости
    /// </summary>
    /// <param name="step">Шаг, на который масштабируется камера (в шагах)</param>
    void StepZoomIn(int step);

    /// <summary>
    /// Начать масштабирование камеры с шагом STEP на заданной скорости
    /// </summary>
    /// <param name="step">Шаг, на который декаскштабируется камера (в шагах)</param>
    void StepZoomOut(int step);


    /// <summary>
    /// Начать масштабирование камеры на заданной скорости
    /// </summary>
    /// <param name="speed">Скорость приближения в %. +-100</param>        
    void ContiniousZoomIn(int speed);

    /// <summary>
    /// Начать децмасштабирование камеры на заданной скорости
    /// </summary>
    /// <param name="speed">Скорость отдаления в %. +-100</param>
    void ContiniousZoomOut(int speed);


    /// <summary>
    /// Получить максимально возможное увеличение камеры (оптическое*цифровое)
    /// </summary>
    double GetMaxZoomFactor();

    /// <summary>
    /// Получить текущую кратность увеличителя
    /// </summary>
    double GetCurrentZoomFactor();

    /// <summary>
    /// Установить кратность увеличителя
    /// </summary>
    void SetZoomFactor(double factor);

    /// <summary>
    /// Начать плавное увеличение.
    /// </summary>
    void ZoomTele();

    /// <summary>
    /// Начать плавное уменьшение.
    /// </summary>
    void ZoomWide();

    void MoveTo(Point point, Size frameSize);

    void ShowRect(Rectangle rect, Size frameSize);

    void SetAutoFocus();

    /// <summary>
    /// Уменьшить расстояние на заданное (камера наводится на ближайшие объекты)
    /// </summary>
    /// <param name="step">Шаг приближения</param>
    void FocusFar(int step);

    /// <summary>
    /// Увеличить расстояние на заданное (камера наводится на отдаленные объекты)
    /// </summary>
    /// <param name="step">Шаг отдаления</param>
    void FocusNear(int step);

    /// <summary>
    /// Уменьшить расстояние на заданной скорости (камера наводится на ближайшие объекты)
    /// </summary>
    /// <param name="speed">Скорость приближения</param>
    void ContiniousFocusFar(int speed);

    /// <summary>
    /// Увеличить расстояние на заданной скорости (камера наводится на отдаленные объекты)
    /// </summary>
    /// <param name="speed">Скорость отдаления</param>
    void ContiniousFocusNear(int speed);

    void SetAutoIris();

    void IrisOpen(int step);

    void IrisClose(int step);

    void ContiniousIrisOpen(int speed);
    void ContiniousIrisClose(int speed);


    void TurnOnInfraredLight();
    void TurnOffInfraredLight();

    void TurnOnWiper();
    void TurnOffWiper();
    void RunWasher();
}
