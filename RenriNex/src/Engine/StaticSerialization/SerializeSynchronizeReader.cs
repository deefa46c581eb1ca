/*
 * Serves property values for one stored object in the order that the current type reads them,
 * while the stored header may list properties in a different order or lack some of them.
 * ReflectSerializeMethods must run first. It pairs each current property with a stored property
 * (Indexing), keeps a default for each current property, and resolves one RuntimeReader method per
 * stored property. ReadValues then calls those methods in stored order to fill Values and rewinds
 * PropertyIndex. Each typed Read* override takes the next current property through GetValue, which
 * returns the stored value or the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Utilities;

namespace RenriNex.Engine.StaticSerialization
{
    public class SerializeSynchronizeReader : SerializeReader
    {
        /// <summary>
        /// One shared empty argument array, because every resolved read method is invoked without
        /// parameters.
        /// </summary>
        private static readonly object[] EmptyParams = new object[0];

        /// <summary>
        /// Aligned with Table.DeserializedHeader.Properties: entry j reads stored property j.
        /// </summary>
        public MethodInfo[] SerializeMethods;

        /// <summary>
        /// Aligned with the stored properties and reused for each object; it is allocated on the
        /// first ReadValues call.
        /// </summary>
        public object[] Values = null;

        public object[] DefaultValues;

        /// <summary>
        /// For each current property, the index of its stored counterpart, or -1 if there is none.
        /// Example: current [A, B, C] and stored [B, A] give [1, 0, -1].
        /// </summary>
        public int[] Indexing;

        public override void ReadValues()
        {
            // The size comes from the stored header, because every stored property is read whether
            // or not the current type still has it.
            if (Values == null)
                Values = new object[Table.DeserializedHeader.Properties.Count];

            // The calls follow stored header order, which is also the order SerializeMethods was
            // built in.
            for (int i = 0; i < Values.Length; i++)
            {
                try
                {
                    Values[i] = SerializeMethods[i].Invoke(RuntimeReader, EmptyParams);
                }
                catch (Exception e)
                {
                    // A failed read is not repeated, which would read the stream twice; Values[i]
                    // keeps whatever it held before and the exception is logged.
                    Log.Instance.Exception(e);
                }
            }
            // Rewinding makes the next Read* call map to current property 0.
            PropertyIndex = 0;
        }

       

        /// <summary>
        /// Drops the references held from the last object but keeps the array for reuse.
        /// </summary>
        public override void ClearCache()
        {
            for (int i = 0; i < Values.Length; i++)
                Values[i] = null;
        }

        /// <summary>
        /// Cursor over the current header's properties; each Read* override advances it by one.
        /// </summary>
        public int PropertyIndex = 0;
        public SerializeRuntimeReader RuntimeReader;

        /// <summary>
        /// Returns object, not T. A missing value becomes a boxed default(T): for an int T the
        /// caller gets 0, so the (T) cast in ReadValue succeeds, and for a reference T the result
        /// stays null.
        /// </summary>
        public object GetValue<T>(int i)
        {
            var v = GetValue(i);
            if (v == null)
                return default(T);

            return v;

        }
        /// <summary>
        /// An index past the current header yields null, an unmatched property yields its default,
        /// and anything else yields the stored value.
        /// </summary>
        public object GetValue(int i)
        {
            if (i >= Indexing.Length)
                return null;
            var idx = Indexing[i];
            if (idx < 0)
                return DefaultValues[i];      
          
            return Values[idx];
        }

        public override T ReadUrl<T>()
        {
            // An as-cast returns null when the stored value has another type; the later reference
            // and collection reads behave the same way.
            return GetValue<T>(PropertyIndex++) as T;
        }

        public override T ReadRef<T>()
        {
            return GetValue<T>(PropertyIndex++) as T;
        }

        public override T ReadValue<T>()
        {
            // A direct cast, so a stored value of a different type throws InvalidCastException
            // here instead of becoming null.
            return (T)GetValue<T>(PropertyIndex++);
        }

        public override string ReadString()
        {
            return GetValue(PropertyIndex++) as string;
        }

        public override List<T> ReadRefList<T>()
        {
            // GetValue<T> here gets the element type, but a missing list is still returned as
            // null.
            return GetValue<T>(PropertyIndex++) as List<T>;
        }

        public override Dictionary<TKey, TValue> ReadRefRefDictionary<TKey, TValue>()
        {
            return GetValue(PropertyIndex++) as Dictionary<TKey, TValue>;
        }

        public override Dictionary<TKey, TValue> ReadValueRefDictionary<TKey, TValue>()
        {
            return GetValue(PropertyIndex++) as Dictionary<TKey, TValue>;
        }

        public override Dictionary<TKey, TValue> ReadRefValueDictionary<TKey, TValue>()
        {
            return GetValue(PropertyIndex++) as Dictionary<TKey, TValue>;
        }

        public override Dictionary<TKey, TValue> ReadValueValueDictionary<TKey, TValue>()
        {
            return GetValue(PropertyIndex++) as Dictionary<TKey, TValue>;
        }

        public override Dictionary<string, string> ReadStringStringDictionary()
        {
            return GetValue(PropertyIndex++) as Dictionary<string, string>;
        }

        public override Dictionary<string, T> ReadStringRefDictionary<T>()
        {
            return GetValue(PropertyIndex++) as Dictionary<string, T>;
        }

        public override Dictionary<T, string> ReadRefStringDictionary<T>()
        {
            return GetValue(PropertyIndex++) as Dictionary<T, string>;
        }

        public override Dictionary<string, T> ReadStringValueDictionary<T>()
        {
            return GetValue(PropertyIndex++) as Dictionary<string, T>;
        }

        public override Dictionary<T, string> ReadValueStringDictionary<T>()
        {
            return GetValue(PropertyIndex++) as Dictionary<T, string>;
        }

        /// <summary>
        /// String arrays of one, two or three levels of nesting, matching the ReadStringArray
        /// method names chosen in CreateReadMethodCalls.
        /// </summary>
        public override string[] ReadStringArray1()
        {
            return GetValue(PropertyIndex++) as string[];
        }

        public override string[][] ReadStringArray2()
        {
            return GetValue(PropertyIndex++) as string[][];
        }

        public override string[][][] ReadStringArray3()
        {
            return GetValue(PropertyIndex++) as string[][][];
        }

        public override T[] ReadRefArray1<T>()
        {
            return GetValue(PropertyIndex++) as T[];
        }

        public override T[][] ReadRefArray2<T>()
        {
            return GetValue(PropertyIndex++) as T[][];
        }

        public override T[][][] ReadRefArray3<T>()
        {
            return GetValue(PropertyIndex++) as T[][][];
        }

        public override T[] ReadValuesArray1<T>()
        {
            return GetValue(PropertyIndex++) as T[];
        }

        public override T[][] ReadValuesArray2<T>()
        {
            return GetValue(PropertyIndex++) as T[][];
        }

        public override T[][][] ReadValuesArray3<T>()
        {
            return GetValue(PropertyIndex++) as T[][][];
        }

        public override List<T> ReadValuesList<T>()
        {
            return GetValue(PropertyIndex++) as List<T>;
        }

        public override List<string> ReadStringList()
        {
            return GetValue(PropertyIndex++) as List<string>;
        }

        /// <summary>
        /// Needs Table's headers and RuntimeReader to be set. It compares each current property
        /// with every stored property, so the cost grows with the product of the two counts.
        /// </summary>
        public void ReflectSerializeMethods()
        {
            Indexing = new int[Table.ActualHeader.Properties.Count];
            DefaultValues = new object[Indexing.Length];
            for (int i = 0; i < Indexing.Length; i++)
            {
                // -1 marks "no stored match" until a search below finds one.
                Indexing[i] = -1;
                // The default is computed for every current property, including matched ones, so
                // DefaultValues is always as long as Indexing.
                DefaultValues[i] = Table.ActualHeader.Properties[i].GetDefaultvalue();
                for (int j = 0; j < Table.DeserializedHeader.Properties.Count; j++)
                {
                    // The first stored property with the same name and the same type wins.
                    if (Table.ActualHeader.Properties[i].Name == Table.DeserializedHeader.Properties[j].Name && Table.ActualHeader.Properties[i].Type == Table.DeserializedHeader.Properties[j].Type)
                    {
                        Indexing[i] = j;
                        break;
                    }
                }
                if (Indexing[i] == -1)
                {
                   
                    // Fallback match: same name and the same array-ness, and both element types
                    // must be value types. The only pair accepted is stored RenderVertex elements
                    // read into current RenderVertexModel elements.
                    for (int j = 0; j < Table.DeserializedHeader.Properties.Count; j++)
                    {
                        if (!(Table.ActualHeader.Properties[i].Name == Table.DeserializedHeader.Properties[j].Name &&  Table.ActualHeader.Properties[i].Type.IsArray == Table.DeserializedHeader.Properties[j].Type.IsArray))
                            continue;

                        // GetElementType returns null for a type that is not an array, so the else
                        // branch below skips non-array properties.
                        var cV = Table.ActualHeader.Properties[i].Type.GetElementType();
                        var lcV = Table.DeserializedHeader.Properties[j].Type.GetElementType();

                        if (cV != null && lcV != null)
                        {
                            if (!cV.GetTypeInfo().IsValueType || !lcV.GetTypeInfo().IsValueType)
                                continue;
                        }
                        else
                            continue;

                        if (Table.DeserializedHeader.Properties[j].Type.GetElementType() == typeof(RenriNex.Platform.Rendering.RenderVertex) && Table.ActualHeader.Properties[i].Type.GetElementType() == typeof(RenriNex.Platform.Rendering.RenderVertexModel))
                        {
                            // Rewrites the stored header's type to the current array type, so the
                            // read methods resolved below read RenderVertexModel[] rather than
                            // RenderVertex[]. This must happen before CreateReadMethodCalls runs.
                            Table.DeserializedHeader.Properties[j].Type = Table.ActualHeader.Properties[i].Type;
                            Indexing[i] = j;
                            break;
                        }

                    }


                }
               


            }

            // Uses the stored types after any rewrite above, giving one call per stored property
            // in the same order as Values.
            var calls = CreateReadMethodCalls(Table.DeserializedHeader.Properties.Select(p => p.Type).ToArray());

            var type = RuntimeReader.GetType();
            var methods = new List<MethodInfo>();
            foreach (var call in calls)
            {
                // Matches on name and generic arity only; GetRuntimeMethods also includes
                // non-public and inherited methods.
                var metods = type.GetRuntimeMethods().Where(m =>
                {
                    if (m.Name != call.MethodName)
                        return false;
                    if (m.GetGenericArguments().Length != call.GenericAttribures.Length)
                        return false;
                    return true;
                }).ToArray();

                // With more than one match the first is used. With no match FirstOrDefault gives
                // null: a generic call then throws, and a non-generic call stores null.
                if (metods.Length != 1)
                    Log.Instance.Warning("Found more then 1 method for serialization");

                // A generic method is closed over the call's type arguments; for example,
                // MethodCall("Read", typeof(int)) resolves to Read<int>.
                methods.Add(call.GenericAttribures.Length != 0 ? metods.FirstOrDefault().MakeGenericMethod(call.GenericAttribures) : metods.FirstOrDefault());
            }
            SerializeMethods = methods.ToArray();
        }

        /// <summary>
        /// Maps each type to a reader method name and its generic arguments. Examples: an enum
        /// gives Read&lt;int&gt;, int[][] gives ReadValuesArray2&lt;int&gt;, string[] gives
        /// ReadStringArray1 with no arguments, and Dictionary&lt;string, Foo&gt; gives
        /// ReadStringRefDictionary&lt;Foo&gt;.
        /// </summary>
        public static MethodCall[] CreateReadMethodCalls(Type[] propertiesTypes )
        {
            var methodCalls = new List<MethodCall>();
            foreach (var t in propertiesTypes)
            {
                if (t.GetTypeInfo().IsValueType)
                {
                    // Enums are read through their int form, whatever the enum is declared as.
                    if (t.GetTypeInfo().IsEnum)
                    {
                        methodCalls.Add(new MethodCall("Read", typeof(int)));
                    }
                    else
                        methodCalls.Add(new MethodCall("Read", t));
                }
                else if (t == typeof (string))
                {
                    methodCalls.Add(new MethodCall("ReadString"));
                }
                else if (t.IsArray)
                {
                    // Unwraps up to three levels of nested arrays, leaving reTurn as the innermost
                    // element type. A fourth level stays an element: int[][][][] gives
                    // ReadRefArray3<int[]>.
                    var reTurn = t.GetElementType();
                    var isValue = t.GetElementType().GetTypeInfo().IsValueType;
                    var isString = t.GetElementType() == typeof (string);
                    var dimensions = 1;
                    if (t.GetElementType().IsArray)
                    {
                        isValue = t.GetElementType().GetElementType().GetTypeInfo().IsValueType;
                        isString = t.GetElementType().GetElementType() == typeof (string);
                        reTurn = reTurn.GetElementType();
                        dimensions++;

                        if (t.GetElementType().GetElementType().IsArray)
                        {
                            isValue = t.GetElementType().GetElementType().GetElementType().GetTypeInfo().IsValueType;
                            isString = t.GetElementType().GetElementType().GetElementType() == typeof (string);
                            reTurn = reTurn.GetElementType();
                            dimensions++;
                        }
                    }
                    // The nesting depth becomes the name suffix, so depth 2 selects a "...Array2"
                    // method.
                    var end = dimensions.ToString();
                    if (isValue)
                        methodCalls.Add(new MethodCall("ReadValuesArray" + end, reTurn));
                    else if (isString)
                        methodCalls.Add(new MethodCall("ReadStringArray" + end));
                    else
                        methodCalls.Add(new MethodCall("ReadRefArray" + end, reTurn));
                }
                else if (t.GetTypeInfo().IsGenericType)
                {
                    // A List is read by the kind of its element: value, string or reference.
                    if (t.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        if (t.GenericTypeArguments[0].GetTypeInfo().IsValueType)
                            methodCalls.Add(new MethodCall("ReadValuesList", t.GenericTypeArguments[0]));
                        else if (t.GenericTypeArguments[0] == typeof(string))
                            methodCalls.Add(new MethodCall("ReadStringList"));
                        else
                            methodCalls.Add(new MethodCall("ReadRefList", t.GenericTypeArguments[0]));
                    }
                    else if (t.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                    {
                        // A Dictionary is read by the kind of its key and of its value. A string
                        // side is encoded in the method name and left out of the generic
                        // arguments, so Dictionary<int, string> gives
                        // ReadValueStringDictionary<int>.
                        if (t.GenericTypeArguments[0].GetTypeInfo().IsValueType)
                        {
                            if (t.GenericTypeArguments[1].GetTypeInfo().IsValueType)
                                methodCalls.Add(new MethodCall("ReadValueValueDictionary",t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                            else
                            {
                                if (t.GenericTypeArguments[1] == typeof(string))
                                    methodCalls.Add(new MethodCall("ReadValueStringDictionary", t.GenericTypeArguments[0]));
                                else
                                    methodCalls.Add(new MethodCall("ReadValueRefDictionary", t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                            }
                        }
                        else
                        {
                            if (t.GenericTypeArguments[0] == typeof(string))
                            {
                                if (t.GenericTypeArguments[1].GetTypeInfo().IsValueType)
                                    methodCalls.Add(new MethodCall("ReadStringValueDictionary", t.GenericTypeArguments[1]));
                                else
                                {
                                    if (t.GenericTypeArguments[1] == typeof(string))
                                        methodCalls.Add(new MethodCall("ReadStringStringDictionary"));
                                    else
                                        methodCalls.Add(new MethodCall("ReadStringRefDictionary", t.GenericTypeArguments[1]));
                                }
                            }
                            else
                            {
                                if (t.GenericTypeArguments[1].GetTypeInfo().IsValueType)
                                {
                                    methodCalls.Add(new MethodCall("ReadRefValueDictionary", t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                                }
                                else
                                {
                                    if (t.GenericTypeArguments[1] == typeof(string))
                                        methodCalls.Add(new MethodCall("ReadRefStringDictionary", t.GenericTypeArguments[0]));
                                    else
                                        methodCalls.Add(new MethodCall("ReadRefRefDictionary", t.GenericTypeArguments[0], t.GenericTypeArguments[1]));
                                }
                            }
                        }
                    }
                    else
                        methodCalls.Add(new MethodCall("ReadRef", t));
                }
                else
                    methodCalls.Add(new MethodCall("ReadRef", t));
            }
            return methodCalls.ToArray();
        }
    }

    /// <summary>
    /// A reader method to look up by name, with the type arguments to close it over; an empty array
    /// means the method is not generic.
    /// </summary>
    public class MethodCall
    {
        public Type[] GenericAttribures;
        public string MethodName;

        /// <summary>
        /// Passing no types through params gives an empty array rather than null, which the Length
        /// checks rely on.
        /// </summary>
        public MethodCall(string methodName, params Type[] genericAttribures)
        {
            MethodName = methodName;
            GenericAttribures = genericAttribures;
        }
    }
}
