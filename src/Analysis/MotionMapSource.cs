namespace Gardalor.Analysis
{
    public enum MotionMapSource
    {
        MotionDetector = 0, //Карта с ThresholdDetector
        ClassifierDetector //карта с NN detector может быть
    }
}
