namespace ApplicationErrors.Example {
    using System;

    /// <summary>
    /// Prints a few of the texts that AppErrors reads from its embedded resource.
    /// </summary>
    internal static class Program {
        private static void Main() {
            Console.WriteLine(AppErrors.TechConsole_ErrorCode_Deployment_Database_007_Label);
            Console.WriteLine(AppErrors.TechConsole_StartupErrorDialog_Caption_en_US);
            Console.WriteLine(AppErrors.TechConsole_StartupErrorDialog_Text_Database_en_US);
            Console.WriteLine(AppErrors.TechConsole_StartupErrorDialog_Text_Services_en_US);
            Console.WriteLine(AppErrors.UserPermissionsTool_Error1_Text_en_US);
        }
    }
}
