/*
 * Typed reads of REST query parameters by name, with a presence check.
 */
using System;

namespace Gardalor.Rest;

public interface IRestQueryLineParameters
{
    bool Contains(string parameterName);
    int GetAsInteger(string parameterName);
    bool GetAsBoolean(string parameterName);
    string GetAsString(string parameterName);
    Guid GetAsGuid(string parameterName);
}
