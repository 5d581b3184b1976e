/*
 * Prints three typed resource strings, then looks up each command-line argument as a key, printing
 * its text or a missing-key notice.
 */
using System;
using Connation.FrontendResources;

Console.WriteLine(Resource.Account);
Console.WriteLine(Resource.Disable_Two_Factor_Authentication);
Console.WriteLine(string.Format(Resource.Your_report_0_is_ready_to_download, "Monthly Applicants"));

foreach (var key in args) {
    var text = Resource.ResourceManager.GetString(key);
    Console.WriteLine(text == null ? $"{key}: no such string" : $"{key}: {text}");
}
