/*
 * Routes script commands about the current user to one of three handlers: a permission check by
 * rights index, a permission check by UI tag, and a read of the user name. Function_Protect
 * matches the command name and passes on the raw argument text. Each handler parses one argument
 * with ScriptArgumentString, resolves it through the ScriptClass, and reads SharedData.userInfo. A
 * handler returns 1 on success and -1 when the argument cannot be resolved, while an unmatched
 * command returns 0.
 */
using System.Windows.Forms;

using AutoLib;
using AutoLibLocal;
using CompactScriptLib;

namespace GraphicModule
{
    // 期端權限
    public class ScriptFunctionProtect
    {
        public ScriptFunctionProtect() { }

        // 取得使用者權限
        static int Function_GetUserRight(ScriptClass scriptClass, string command, string argument, out object value)
        {
            ScriptArgumentString scriptArgument = new ScriptArgumentString();
            // Presetting value to 0 means the failure paths, and any mode other than RUN, hand
            // back 0.
            value = 0;

            scriptArgument.Set(argument);
            string accessRightName;
            scriptArgument.GetArgument(out accessRightName);
            int accessRightIndex;
            // The argument is a name that resolves to an integer, which is then cast to
            // EnumUserRights below.
            if (!scriptClass.GetValueRecurse(accessRightName, out accessRightIndex)) return -1;

            if (TotalConfig.defineMode == EnumDefineMode.RUN)
            {
                value = SharedData.userInfo.HaveRights((EnumUserRights)accessRightIndex);
            }
            return 1;
        }

        // 取得使用者UI權限
        static int Function_GetUserRightControl(ScriptClass scriptClass, string command, string argument, out object value)
        {
            ScriptArgumentString scriptArgument = new ScriptArgumentString();
            value = 0;

            scriptArgument.Set(argument);
            string accessRightTag;
            scriptArgument.GetArgument(out accessRightTag);
            string tagData;
            if (!scriptClass.GetArgumentString(accessRightTag, out tagData)) return -1;

            // Unlike the other two handlers, this check is not limited to RUN mode, and it maps
            // the result to 1 or 0.
            value = SharedData.userInfo.IsHaveTagRight(tagData) ? 1 : 0;
            return 1;
        }

        // 取得使用者姓名
        static int Function_GetUserName(ScriptClass scriptClass, string command, string argument, out object value)
        {
            ScriptArgumentString scriptArgument = new ScriptArgumentString();
            value = 0;

            scriptArgument.Set(argument);
            string stringVarName;
            string stringVarValue = "";
            scriptArgument.GetArgument(out stringVarName);
            // The result goes into the named string variable, not into value, which stays 0.
            if (!scriptClass.IsStringVar(stringVarName, "@GetUserName() arg1")) return -1;

            if (TotalConfig.defineMode == EnumDefineMode.RUN)
            {
                // Outside RUN mode the variable is set to the empty string.
                stringVarValue = SharedData.userInfo.sUsername;
            }
            if (!scriptClass.ChangeStringVar(stringVarName, stringVarValue)) return -1;
            return 1;
        }

        // 命令執行
        static public int Function_Protect(ScriptClass scriptClass, string command, string argument, out object value)
        {
            if (string.Compare(command, "GetUserRight") == 0)
            {
                return Function_GetUserRight(scriptClass, command, argument, out value);
            }
            else if (string.Compare(command, "GetUserRightControl") == 0)
            {
                return Function_GetUserRightControl(scriptClass, command, argument, out value);
            }
            else if (string.Compare(command, "GetUserName") == 0)
            {
                return Function_GetUserName(scriptClass, command, argument, out value);
            }
            // An unmatched command gives 0 with value 0, which is distinct from -1 for a bad
            // argument.
            value = 0;
            return 0;
        }
    }
}
