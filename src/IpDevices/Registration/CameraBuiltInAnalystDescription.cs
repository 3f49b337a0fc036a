/*
 * A DTO whose help text property has an explicit JSON name, plus an abstract description of a
 * camera's built-in analytics that subclasses supply as an id, a localizable name and an
 * additional-parameters string.
 */
using System;
using Newtonsoft.Json;

namespace Gardalor.IpDevices.Registration
{
    public class CameraBuiltInAnalystAdditionalParamsDto
    {
        [JsonProperty("LocalizableHelpText")]
        public string LocalizableHelpText { get; set; }
    }    
    
    public abstract class CameraBuiltInAnalystDescription
    {
        public abstract Guid Id { get; }

        public abstract string LocalizableName { get; }

        public abstract string GetAdditionalParams { get; }
    }
}
