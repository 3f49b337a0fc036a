using System;
using System.Linq;

namespace Gardalor.CameraAnalytics.Temperature
{
    [Serializable]
    public class BlackBodySettings
    {
        /// <summary>
        /// X coordinate of part of image, where intensity of emitted heat will be the most powerful. 
        /// For example: for camera setted to USA kind of thermal measurment this area shoud be located to left from the center of frame and to the up.
        /// For camera setted to Japan kind of thermal measurment thies area shoud be located in center of frame
        /// </summary>
        public int MaxHotSpotXCoordinate { get; set; }

        /// <summary>
        /// Y coordinate of part of image, where intensity of emitted heat will be the most powerful.
        /// For example: for camera setted to USA kind of thermal measurment this area shoud be located to left from the center of frame and to the up.
        /// For camera setted to Japan kind of thermal measurment thies area shoud be located to center of frame
        /// </summary>
        public int MaxHotSpotYCoordinate { get; set; }

        /// <summary>
        /// X coordinate of area with black body in image frame
        /// </summary>
        public int BlackBodyAreaXCoordinate { get; set; }

        /// <summary>
        /// Y coordinate of area with black body in image frame
        /// </summary>
        public int BlackBodyAreaYCoordinate { get; set; }

        /// <summary>
        /// width of area with with black body in image frame
        /// </summary>
        public int BlackBodyAreaWidth { get; set; }

        /// <summary>
        /// height of area with with black body in image frame
        /// </summary>
        public int BlackBodyAreaHeight { get; set; }

        /// <summary>
        /// Temperature of heat emitted by black body, which located in image frame
        /// </summary>
        public float ExpectedBlackBodyTemperatureCelsius { get; set; }

        public override bool Equals(object obj)
        {
            BlackBodySettings objAsBlackBodySettings = obj as BlackBodySettings;
            if (objAsBlackBodySettings == null)
            {
                return false;
            }
            return
                objAsBlackBodySettings.MaxHotSpotXCoordinate == MaxHotSpotXCoordinate &&
                objAsBlackBodySettings.MaxHotSpotYCoordinate == MaxHotSpotYCoordinate &&
                objAsBlackBodySettings.BlackBodyAreaXCoordinate == BlackBodyAreaXCoordinate &&
                objAsBlackBodySettings.BlackBodyAreaYCoordinate == BlackBodyAreaYCoordinate &&
                objAsBlackBodySettings.BlackBodyAreaWidth == BlackBodyAreaWidth &&
                objAsBlackBodySettings.BlackBodyAreaHeight == BlackBodyAreaHeight &&
                Math.Abs(objAsBlackBodySettings.ExpectedBlackBodyTemperatureCelsius - ExpectedBlackBodyTemperatureCelsius) < 0.1;
        }
    }
}
