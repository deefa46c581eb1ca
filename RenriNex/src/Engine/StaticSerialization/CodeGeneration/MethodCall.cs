/*
 * Records a method name with its generic type arguments, taken as params so a call may pass none.
 */
using System;

namespace RenriNex.Engine.StaticSerialization.CodeGeneration
{
    public class MethodCall
    {
        public string MethodName;

        public Type[] GenericAttribures;

        public MethodCall(string methodName, params Type[] genericAttribures)
        {
            MethodName = methodName;
            GenericAttribures = genericAttribures;
        }
    }
}
