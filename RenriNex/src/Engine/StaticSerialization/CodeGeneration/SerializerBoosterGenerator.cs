/*
 * Uses reflection on a list of types to write C# source text for one registration method and one
 * serializer class per type, and returns that text as a string. GenerateSerializerBooster opens
 * the namespace and a partial class, writes an Initialize method that registers each type with a
 * new instance of its generated class, closes both, and then emits each serializer class as a
 * sibling. Every member-handling generator goes through GetAccesors, so the header, clone,
 * serialize and deserialize bodies list members in one shared order. CreateCloneCode sorts each
 * member type into value, enum, string, array, List, Dictionary or other reference and fills in
 * one statement from template strings, while CreateReadMethodCalls applies the same sorting to
 * return MethodCall descriptions instead of text. A single CodeFormatter carries the nesting
 * state, so every Begin call must be paired with an End before the final Close and GetValue.
 */
using System;
using System.Linq;
using System.Reflection;
using RenriNex.Core;

namespace RenriNex.Engine.StaticSerialization.CodeGeneration
{
    /// <summary>
    /// Emits a partial SerializerBooster class that registers one generated IExtensionSerializer
    /// per type, plus those serializer classes.
    /// </summary>
    public static class SerializerBoosterGenerator
    {
        /// <summary>
        /// Namespace that wraps all generated code; it is opened first and closed last by
        /// GenerateSerializerBooster.
        /// </summary>
        private const string BoosterNamespace = "RenriNex.SerializerBooster";

        /// <summary>
        /// Name of the partial class whose Initialize method the generated text supplies.
        /// </summary>
        private const string BoosterClass = "SerializerBooster";

        /// <summary>
        /// Prefix that CreateTypeExtensionString joins with the flattened namespace and type name.
        /// </summary>
        private const string ExtensionSerializerPrefix = "ExtensionSerializer";

        /// <summary>
        /// Produces a fully qualified name that compiles in generated code, e.g. List&lt;int&gt;
        /// becomes "System.Collections.Generic.List&lt;System.Int32&gt;" and int[] becomes
        /// "System.Int32[]".
        /// </summary>
        private static string CreateTypeString(Type type)
        {
            // Arrays are tested before generics so that List<int>[] becomes the element string
            // plus brackets, "System.Collections.Generic.List<System.Int32>[]".
            if (type.IsArray)
            {
                return CreateTypeString(type.GetElementType()) + "[]";
            }

            if (type.GetTypeInfo().IsGenericType)
            {
                // Each argument goes back through CreateTypeString, so nested generics such as
                // Dictionary<string, List<int>> expand fully at every level.
                var genericArguments = type.GenericTypeArguments;

                var gas = string.Empty;

                // The separator is added only between items, so two arguments give "A, B" with no
                // trailing comma.
                for (var i = 0; i < genericArguments.Length; i++)
                {
                    var ga = genericArguments[i];
                    var gastr = CreateTypeString(ga);
                    gas += gastr;

                    if (i != genericArguments.Length - 1)
                    {
                        gas += ", ";
                    }
                }

                // Drops the arity suffix from generic names, e.g. "List`1" becomes "List".
                var typeStr = type.Name.Substring(0, type.Name.LastIndexOf("`", StringComparison.Ordinal));

                // For Dictionary<string, int> this returns
                // "System.Collections.Generic.Dictionary<System.String, System.Int32>".
                return type.Namespace + "." + typeStr + "<" + gas + ">";
            }

            // Nested types come out as Namespace.Name without the declaring type, which does not
            // resolve in generated code.
            return type.Namespace + "." + type.Name;
        }

        /// <summary>
        /// Class name built from namespace and type name with dots removed, e.g. Game.Data.Item
        /// becomes "ExtensionSerializerGameDataItem".
        /// </summary>
        private static string CreateTypeExtensionString(Type type)
        {
            // Only the namespace loses its dots; the type name is appended as it stands.
            return ExtensionSerializerPrefix + type.Namespace.Replace(".", string.Empty) + type.Name;
        }

        /// <summary>
        /// Writes one AddProperty per member in GetAccesors order, the same order the serialize and
        /// deserialize bodies use.
        /// </summary>
        private static void CreateSerializeHeaderMethod(CodeFormatter code, Type type)
        {
            // Parameters are passed as strings, one per parameter, and written into the signature
            // as they are.
            code.BeginPublicMethod("void", "SerializeHeader", new[] { "RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e" });

            // Each generator method calls GetAccesors again and relies on getting the same members
            // in the same sequence.
            var accesors = GetAccesors(type);

            foreach (var accesor in accesors)
            {
                // Picks between the two AddProperty forms depending on whether the member carries
                // the attribute.
                var customAttribute = accesor.GetCustomAttribute<BranoniaDefaultValue>();

                if (customAttribute != null)
                {
                    // The default value is inserted into the source as written, so it must already
                    // be valid C# for the member type.
                    code.AddCodeLine(string.Format("e.AddProperty(\"{0}\", \"{1}\", typeof({1}), {2})", accesor.Name, CreateTypeString(accesor.Type), customAttribute.Value));
                }
                else
                {
                    // For an int member Count this writes e.AddProperty("Count", "System.Int32",
                    // typeof(System.Int32)); the type string is used both as a literal and inside
                    // typeof.
                    code.AddCodeLine(string.Format("e.AddProperty(\"{0}\", \"{1}\", typeof({1}))", accesor.Name,CreateTypeString(accesor.Type)));
                }
            }

            // Closes the SerializeHeader method opened above.
            code.End();
        }

        /// <summary>
        /// Properties come before fields; Serialize and Deserialize both rely on this fixed order
        /// to stay aligned.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Accesor> GetAccesors(Type type)
        {
            // Typed as the base Accesor so that property and field wrappers can share one list.
            var accesors = new System.Collections.Generic.List<Accesor>();

            // Only public instance members are reflected; BranoniaSerializer.FiltProperties and
            // FiltFields then decide which of them are kept.
            var properties = Serialization.BranoniaSerializer.FiltProperties(type.GetProperties(BindingFlags.Public | BindingFlags.Instance));

            var fields = Serialization.BranoniaSerializer.FiltFields(type.GetFields(BindingFlags.Public | BindingFlags.Instance));

            // Names containing a dot, such as explicit interface implementations, are skipped
            // because they cannot be written as v.Name.
            accesors.AddRange(properties.Where(p => !p.Name.Contains(".")).Select(p =>
            {
                // Declaring the local as Accesor makes the lambda return the base type, which lets
                // AddRange take the projected sequence.
                Accesor accessor = new PropertyAccesor(p);
                return accessor;
            }));

            // Fields are added after all properties, with no name filter.
            accesors.AddRange(fields.Select(f =>
            {
                Accesor accessor = new FieldAccesor(f);
                return accessor;
            }));

            // Returned as the filled list; callers only enumerate it.
            return accesors;
        }

        /// <summary>
        /// Maps each type to the reader method that Deserialize uses for it, in the same order and
        /// with the same category rules as CreateCloneCode.
        /// </summary>
        public static MethodCall[] CreateReadMethodCalls(Type[] propertiesTypes)
        {
            // Holds one entry per input type, in input order, so each index matches the same index
            // in propertiesTypes.
            var methodCalls = new System.Collections.Generic.List<MethodCall>();

            foreach (var t in propertiesTypes)
            {
                // Value types are handled first, so a generic struct such as KeyValuePair or
                // Nullable gets Read with its own type and never reaches the List or Dictionary
                // branches.
                if (t.IsValueType)
                {
                    // Enums are read as int, matching the int cast written by Serialize.
                    if (t.IsEnum)
                    {
                        methodCalls.Add(new MethodCall("Read", typeof(int)));
                    }
                    else
                    {
                        // Structs other than enums are read with their own type.
                        methodCalls.Add(new MethodCall("Read", t));
                    }
                }
                else
                {
                    // String is a reference type, so it has to be caught here, before the array
                    // and reference branches.
                    if (t == typeof(string))
                    {
                        methodCalls.Add(new MethodCall("ReadString"));
                    }
                    else
                    {
                        if (t.IsArray)
                        {
                            // elementType follows the innermost element, and isValueType and
                            // isString are recomputed from that element at each level.
                            var elementType = t.GetElementType();
                            var isValueType = t.GetElementType().IsValueType;
                            var isString = t.GetElementType() == typeof(string);
                            // Jagged arrays are unwrapped up to three levels; the dimension count
                            // becomes the method suffix, e.g. int[][] gives ReadValuesArray2 with
                            // element int.
                            var arrayDimension = 1;

                            // Nesting is followed for at most three levels: for int[][][][] the
                            // element stops at int[], a reference type, which gives ReadRefArray3
                            // with element int[].
                            if (t.GetElementType().IsArray)
                            {
                                elementType = elementType.GetElementType();

                                arrayDimension++;

                                isString = t.GetElementType().GetElementType() == typeof(string);
                                isValueType = t.GetElementType().GetElementType().IsValueType;

                                // Third level, reached only when the element of the element is
                                // itself an array.
                                if (t.GetElementType().GetElementType().IsArray)
                                {
                                    elementType = elementType.GetElementType();

                                    arrayDimension++;

                                    isString = t.GetElementType().GetElementType().GetElementType() ==
                                               typeof(string);

                                    isValueType =
                                        t.GetElementType().GetElementType().GetElementType().IsValueType;
                                }
                            }

                            // The dimension count is added to the method name as a single digit.
                            var arrayDimensionStr = arrayDimension.ToString();

                            // Checked in the order value, string, reference; string[][] gives
                            // ReadStringArray2 with no type argument.
                            if (isValueType)
                            {
                                methodCalls.Add(new MethodCall("ReadValuesArray" + arrayDimensionStr, new[] { elementType }));
                            }
                            else if (isString)
                            {
                                methodCalls.Add(new MethodCall("ReadStringArray" + arrayDimensionStr));
                            }
                            else
                            {
                                methodCalls.Add(new MethodCall("ReadRefArray" + arrayDimensionStr, new[] { elementType }));
                            }
                        }
                        else if (t.GetTypeInfo().IsGenericType)
                        {
                            // Only List and Dictionary get dedicated readers; any other generic
                            // type falls back to ReadRef.
                            if (t.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                            {

                                // List<float> gives ReadValuesList with float, List<string> gives
                                // ReadStringList with no type, and any other element gives
                                // ReadRefList with that element type.
                                if (t.GenericTypeArguments[0].IsValueType)
                                {
                                    methodCalls.Add(new MethodCall("ReadValuesList", t.GenericTypeArguments[0]));
                                }
                                else if (t.GenericTypeArguments[0] == typeof(string))
                                {
                                    methodCalls.Add(new MethodCall("ReadStringList"));
                                }
                                else
                                {
                                    methodCalls.Add(new MethodCall("ReadRefList", t.GenericTypeArguments[0]));
                                }
                            }
                            else if (t.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Dictionary<,>))
                            {
                                // Dictionaries dispatch on key and value category (value, string,
                                // reference), giving nine reader variants.
                                if (t.GenericTypeArguments[0].IsValueType)
                                {
                                    // Type arguments are passed only for the non-string sides:
                                    // Dictionary<int, string> gives ReadValueStringDictionary with
                                    // int alone.
                                    if (t.GenericTypeArguments[1].IsValueType)
                                    {
                                        methodCalls.Add(new MethodCall("ReadValueValueDictionary", t.GenericTypeArguments[0],t.GenericTypeArguments[1]));
                                    }
                                    else if (t.GenericTypeArguments[1] == typeof(string))
                                    {
                                        methodCalls.Add(new MethodCall("ReadValueStringDictionary", t.GenericTypeArguments[0]));
                                    }
                                    else
                                    {
                                        methodCalls.Add(new MethodCall("ReadValueRefDictionary", t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                                    }
                                }
                                else if (t.GenericTypeArguments[0] == typeof(string))
                                {
                                    // A string key adds no type argument, so Dictionary<string,
                                    // string> gives ReadStringStringDictionary with none at all.
                                    if (t.GenericTypeArguments[1].IsValueType)
                                    {
                                        methodCalls.Add(new MethodCall("ReadStringValueDictionary", t.GenericTypeArguments[1]));
                                    }
                                    else if (t.GenericTypeArguments[1] == typeof(string))
                                    {
                                        methodCalls.Add(new MethodCall("ReadStringStringDictionary"));
                                    }
                                    else
                                    {
                                        methodCalls.Add(new MethodCall("ReadStringRefDictionary", t.GenericTypeArguments[1]));
                                    }
                                }
                                else
                                {
                                    // A reference key such as Dictionary<Item, int> gives
                                    // ReadRefValueDictionary with both Item and int.
                                    if (t.GenericTypeArguments[1].IsValueType)
                                    {
                                        methodCalls.Add(new MethodCall("ReadRefValueDictionary", t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                                    }
                                    else if (t.GenericTypeArguments[1] == typeof(string))
                                    {
                                        methodCalls.Add(new MethodCall("ReadRefStringDictionary", t.GenericTypeArguments[0]));
                                    }
                                    else
                                    {
                                        methodCalls.Add(new MethodCall("ReadRefRefDictionary", t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                                    }
                                }
                            }
                            else
                            {
                                // Any other generic, for example a HashSet, is read as one
                                // reference of its closed type.
                                methodCalls.Add(new MethodCall("ReadRef", t));
                            }
                        }
                        else
                        {
                            // Non-generic classes and interfaces fall through to ReadRef with
                            // their own type.
                            methodCalls.Add(new MethodCall("ReadRef", t));
                        }
                    }
                }
            }

            // Returned as an array that lines up index for index with the input types.
            return methodCalls.ToArray();
        }

        /// <summary>
        /// Emits one statement per member. format is used for value types, falling back from
        /// enumFormat and stringFormat; methodFormat plus a category name plus methodFormatEnd is
        /// used for collections and references. {0} is the member name and {1}, {2} are type names.
        /// </summary>
        private static void CreateCloneCode(CodeFormatter code, Type type, string format, string methodFormat, string methodFormatEnd, string stringFormat = null, string enumFormat = null, bool addArrayDimensions = false)
        {
            // Goes through the same member sequence as SerializeHeader, so statements are emitted
            // in header order.
            var accesors = GetAccesors(type);

            foreach (var accesor in accesors)
            {
                if (accesor.Type.IsValueType)
                {
                    if (accesor.Type.IsEnum)
                    {
                        // Clone passes no enumFormat, so there enums are assigned directly, as in
                        // result.Mode = v.Mode.
                        code.AddCodeLine(string.Format((enumFormat ?? format), accesor.Name, CreateTypeString(accesor.Type)));
                    }
                    else
                    {
                        // {1} is used only by formats that contain it, such as Deserialize's
                        // e.Read<{1}>(); the assignment and write formats ignore it.
                        code.AddCodeLine(string.Format(format, accesor.Name, CreateTypeString(accesor.Type)));
                    }
                }
                else
                {
                    if (accesor.Type == typeof(string))
                    {
                        // Clone and Serialize pass no stringFormat, so strings use the plain
                        // format: a direct assignment or e.Write(v.Name).
                        code.AddCodeLine(string.Format((stringFormat ?? format), accesor.Name, CreateTypeString(accesor.Type)));
                    }
                    else
                    {
                        if (accesor.Type.IsArray)
                        {
                            // The same three-level unwrapping as in CreateReadMethodCalls, here
                            // used to pick both the category and the element type string.
                            var elementType = accesor.Type.GetElementType();
                            var isValueType = accesor.Type.GetElementType().IsValueType;
                            var isString = accesor.Type.GetElementType() == typeof(string);
                            var arrayDimension = 1;

                            if (accesor.Type.GetElementType().IsArray)
                            {
                                elementType = elementType.GetElementType();

                                arrayDimension++;

                                isString = accesor.Type.GetElementType().GetElementType() == typeof(string);
                                isValueType = accesor.Type.GetElementType().GetElementType().IsValueType;

                                if (accesor.Type.GetElementType().GetElementType().IsArray)
                                {
                                    elementType = elementType.GetElementType();

                                    arrayDimension++;

                                    isString = accesor.Type.GetElementType().GetElementType().GetElementType() ==
                                               typeof(string);

                                    isValueType =
                                        accesor.Type.GetElementType().GetElementType().GetElementType().IsValueType;
                                }
                            }

                            // Only Deserialize puts the dimension in the name; clone and write
                            // calls use one overload for any nesting depth.
                            var arrayDimensionStr = addArrayDimensions ? arrayDimension.ToString() : string.Empty;

                            if (isValueType)
                            {
                                // For an int[][] member Grid, Deserialize writes v.Grid =
                                // e.ReadValuesArray2<System.Int32>(), Serialize writes
                                // e.WriteValuesArray<System.Int32>(v.Grid) and clone writes
                                // result.Grid = e.CloneValuesArray<System.Int32>(v.Grid).
                                code.AddCodeLine(string.Format(methodFormat + "ValuesArray" + arrayDimensionStr + "<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(elementType)));
                            }
                            else if (isString)
                            {
                                // String arrays take no generic argument, so only the member name
                                // {0} is filled in.
                                code.AddCodeLine(string.Format(methodFormat + "StringArray" + arrayDimensionStr + methodFormatEnd, accesor.Name));
                            }
                            else
                            {
                                // Reference element arrays pass the innermost element type, e.g.
                                // Item[][] gives RefArray with Item and dimension 2 when suffixes
                                // are enabled.
                                code.AddCodeLine(string.Format(methodFormat + "RefArray" + arrayDimensionStr + "<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(elementType)));
                            }
                        }
                        else if (accesor.Type.GetTypeInfo().IsGenericType)
                        {
                            if (accesor.Type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                            {
                                if (accesor.Type.GenericTypeArguments[0].IsValueType)
                                {
                                    // For List<int> Ids in Serialize this becomes
                                    // e.WriteValuesList<System.Int32>(v.Ids).
                                    code.AddCodeLine(string.Format(methodFormat + "ValuesList<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0])));
                                }
                                else if (accesor.Type.GenericTypeArguments[0] == typeof(string))
                                {
                                    code.AddCodeLine(string.Format(methodFormat + "StringList" + methodFormatEnd, accesor.Name));
                                }
                                else
                                {
                                    code.AddCodeLine(string.Format(methodFormat + "RefList<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0])));
                                }
                            }
                            else if (accesor.Type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Dictionary<,>))
                            {
                                if (accesor.Type.GenericTypeArguments[0].IsValueType)
                                {
                                    if (accesor.Type.GenericTypeArguments[1].IsValueType)
                                    {
                                        // For Dictionary<int, float> Tags the clone line is
                                        // result.Tags =
                                        // e.CloneValueValueDictionary<System.Int32,System.Single>(v.Tags);
                                        // the two arguments are joined here without a space.
                                        code.AddCodeLine(string.Format(methodFormat + "ValueValueDictionary<{1},{2}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0]), CreateTypeString(accesor.Type.GenericTypeArguments[1])));
                                    }
                                    else if (accesor.Type.GenericTypeArguments[1] == typeof(string))
                                    {
                                        code.AddCodeLine(string.Format(methodFormat + "ValueStringDictionary<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0])));
                                    }
                                    else
                                    {
                                        code.AddCodeLine(string.Format(methodFormat + "ValueRefDictionary<{1},{2}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0]), CreateTypeString(accesor.Type.GenericTypeArguments[1])));
                                    }
                                }
                                else if (accesor.Type.GenericTypeArguments[0] == typeof(string))
                                {
                                    if (accesor.Type.GenericTypeArguments[1].IsValueType)
                                    {
                                        // With a string key only the value type is written as a
                                        // generic argument.
                                        code.AddCodeLine(string.Format(methodFormat + "StringValueDictionary<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[1])));
                                    }
                                    else if (accesor.Type.GenericTypeArguments[1] == typeof(string))
                                    {
                                        // Both sides are strings, so the call has no generic
                                        // arguments.
                                        code.AddCodeLine(string.Format(methodFormat + "StringStringDictionary" + methodFormatEnd, accesor.Name));
                                    }
                                    else
                                    {
                                        code.AddCodeLine(string.Format(methodFormat + "StringRefDictionary<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[1])));
                                    }
                                }
                                else
                                {
                                    if (accesor.Type.GenericTypeArguments[1].IsValueType)
                                    {
                                        code.AddCodeLine(string.Format(methodFormat + "RefValueDictionary<{1},{2}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0]), CreateTypeString(accesor.Type.GenericTypeArguments[1])));
                                    }
                                    else if (accesor.Type.GenericTypeArguments[1] == typeof(string))
                                    {
                                        code.AddCodeLine(string.Format(methodFormat + "RefStringDictionary<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0])));
                                    }
                                    else
                                    {
                                        code.AddCodeLine(string.Format(methodFormat + "RefRefDictionary<{1},{2}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type.GenericTypeArguments[0]), CreateTypeString(accesor.Type.GenericTypeArguments[1])));
                                    }
                                }
                            }
                            else
                            {
                                // Generic types other than List and Dictionary use Ref with the
                                // full closed type string as its single argument.
                                code.AddCodeLine(string.Format(methodFormat + "Ref<{1}>" + methodFormatEnd, accesor.Name, CreateTypeString(accesor.Type)));
                            }
                        }
                        else
                        {
                            // Non-generic reference members also go through Ref with their own
                            // type.
                            code.AddCodeLine(string.Format(methodFormat + "Ref<{1}>" + methodFormatEnd, accesor.Name,
                                CreateTypeString(accesor.Type)));
                        }
                    }
                }
            }
        }

        private static void CreateCloneMethod(CodeFormatter code, Type type)
        {
            // Clone only allocates the instance and hands the copying to CloneMembers.
            code.BeginPublicMethod("object", "Clone", new[] { "object value", " RenriNex.Engine.StaticSerialization.CloneArgs e" });
            // A null source clones to null rather than a new empty instance.
            code.AddCodeLine("if (value == null) return null");
            // Needs a public parameterless constructor on every generated type.
            code.AddCodeLine("var result = new " + CreateTypeString(type) + "()");
            // Called on the fresh instance so that the registration and member copying in
            // CloneMembers run for it.
            code.AddCodeLine("CloneMembers(value, result, e)");
            code.AddCodeLine("return result");
            code.End();
        }

        private static void CreateCloneMembersMethod(CodeFormatter code, Type type)
        {
            code.BeginPublicMethod("void", "CloneMembers", new[] { "object source", " object target", " RenriNex.Engine.StaticSerialization.CloneArgs e" });
            // as-casts give null for an object of another type instead of throwing.
            code.AddCodeLine("var v = source as " + CreateTypeString(type));
            code.AddCodeLine("var result = target as " + CreateTypeString(type));
            // If either object is not of the target type, the method returns before registering or
            // copying anything.
            code.AddCodeLine("if (v == null) return");
            code.AddCodeLine("if (result == null) return");
            // The clone is registered before members are copied, so references back to the source
            // can resolve to this clone.
            code.AddCodeLine("e.RegisterClone(source, result)");
            // Value types and strings are copied by assignment; collections and references go
            // through e.Clone.
            CreateCloneCode(code, type, "result.{0} = v.{0}", "result.{0} = e.Clone", "(v.{0})");
            // Closes CloneMembers.
            code.End();
        }

        private static void CreateSerializeMethod(CodeFormatter code, Type type)
        {
            // Writes members in GetAccesors order, which is the order Deserialize reads them back.
            code.BeginPublicMethod("void", "Serialize", new[] { "object value", " RenriNex.Engine.StaticSerialization.SerializeWriter e" });
            // A direct cast, so a value of another type throws InvalidCastException in the
            // generated code.
            code.AddCodeLine("var v = (" + CreateTypeString(type) + ")value");

            // The enum format casts to int so the value matches the Read<int> in Deserialize.
            CreateCloneCode(code, type, "e.Write(v.{0})", "e.Write", "(v.{0})", null, "e.Write((int)v.{0})");
            // Closes Serialize.
            code.End();
        }

        private static void CreateDeserializeMethod(CodeFormatter code, Type type)
        {
            // Fills the object passed in rather than creating one; the instance has to exist
            // before this runs.
            code.BeginPublicMethod("void", "Deserialize", new[] { "object value", " RenriNex.Engine.StaticSerialization.SerializeReader e" });
            // Same cast as in Serialize, so the reader and writer agree on the member set.
            code.AddCodeLine("var v = (" + CreateTypeString(type) + ")value");
            // Deserialize needs explicit generic arguments and dimension suffixes because the read
            // methods have no value to infer them from.
            CreateCloneCode(code, type, "v.{0} = e.Read<{1}>()", "v.{0} = e.Read", "()", "v.{0} = e.ReadString()", "v.{0} = ({1})e.Read<int>()", true);
            // Closes Deserialize.
            code.End();
        }

        public static string GenerateSerializerBooster(Type[] types)
        {
            // The formatter accumulates all output and tracks open blocks until GetValue is
            // called.
            var code = new CodeFormatter();

            // Opened first so that both the partial class and every generated serializer class
            // fall inside it.
            code.BeginNamespace(BoosterNamespace);
            code.BeginPublicPartialClass(BoosterClass);

            // Initialize is private with no caller in this text; it must be invoked from the other
            // part of the partial class.
            code.BeginPrivateMethod("void", "Initialize", new string[0]);

            // For Game.Data.Item this writes RegisterExtension(typeof(Game.Data.Item), new
            // ExtensionSerializerGameDataItem()), one line per input type in input order.
            foreach (var type in types)
            {
                code.AddCodeLine(string.Format("RegisterExtension(typeof({0}), new {1}())", CreateTypeString(type), CreateTypeExtensionString(type)));
            }

            // The first End closes Initialize and the second closes SerializerBooster, so the
            // extension classes are emitted as siblings in the namespace.
            code.End();
            code.End();

            foreach (var type in types)
            {
                // The base interface is added to the class name string, so the declaration reads
                // ExtensionSerializerX : RenriNex.Engine.StaticSerialization.IExtensionSerializer.
                code.BeginPublicClass(CreateTypeExtensionString(type) + " : RenriNex.Engine.StaticSerialization.IExtensionSerializer");

                // Instanciate returns a new default instance through the parameterless
                // constructor.
                code.BeginPublicMethod("object", "Instanciate", new string[0]);
                code.AddCodeLine("return new " + CreateTypeString(type) + "()");
                code.End();

                // Each generated class receives SerializeHeader, Clone, CloneMembers, Serialize
                // and Deserialize in this order, all built from the same member list.
                CreateSerializeHeaderMethod(code, type);
                CreateCloneMethod(code, type);
                CreateCloneMembersMethod(code, type);
                CreateSerializeMethod(code, type);
                CreateDeserializeMethod(code, type);

                // Closes the serializer class for this type before the next one is opened.
                code.End();
            }

            // Closes the namespace block that is still open.
            code.Close();

            // Returns the complete source text that has been accumulated.
            return code.GetValue();
        }
    }
}
