using System.Collections.Generic;
using System.IO;

/// <summary>
/// Templates write output to tw, reading settings from the CreateArg dictionary.
/// </summary>
internal delegate void ConvertTemplateDelegate(System.IO.TextWriter tw,
    System.Collections.Generic.Dictionary<object, object> args);
