/*
 * Execution node that calls a script method named "Type.Method". When the node is placed, OnCreate
 * resolves the method and builds connectors from its signature: out parameters become value
 * outputs, other parameters become inputs, a params parameter becomes dynamic inputs, and a switch
 * attribute sets the execution outputs. Build resolves the method again and refreshes types,
 * hints, resizing and defaults. OnCreateScriptNode compiles the node into a ScriptNodeOperation
 * whose parameters come from connected nodes or constants, and whose Next or Branches come from
 * the execution outputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    /// <summary>
    /// Pairs a method parameter with its position and the connector built or reused for it.
    /// </summary>
    public class ParameterInfoContainer
    {
        /// <summary>
        /// Position among all of the method's parameters, out parameters included.
        /// </summary>
        public int Index;
        public ParameterInfo Info;
        public GraphNodeConnectorModel Connector;
    }

    [BranoniaBrowsable(false)]
    [GenerateBooster]
    public class GraphNodeSyncExecutoinOperationModel : GraphNodeExecutoinModel
    {
        /// <summary>
        /// Both constructors set it to false. IsAwait and the Await flag of the built operation
        /// both read it.
        /// </summary>
        protected bool AwaitValue;
        [BranoniaBrowsable(true)]
        public string LocalizationId
        {
            get; 
            set;
        }

        [BranoniaBrowsable(false)]
        public override bool IsAwait
        {
            get
            {
                return this.AwaitValue;
            }
        }

        /// <summary>
        /// Returns null when the name is not "Type.Method" or the method cannot be found in the
        /// executor cache.
        /// </summary>
        public override ScriptEntryPointAttribute GetEntryPoint()
        {
            // Name takes precedence over Title. A name such as "A.B.C" splits into three parts and
            // gives null.
            var strs = (this.Name ?? this.Title).Split(new char[] { '.' });
            if (strs.Length != 2)
            {
                return null;
            }

            string name = strs[0];
            string str = strs[1];
            // Looks up the executor cache by type name, then the method by name; a null at either
            // step makes methodInfo null.
            var methodInfo = NativeScript.Instance.GetExecutorCache(name)?.GetMethod(str)?.MethodInfo;
            if(methodInfo == null)
            {
                return default(ScriptEntryPointAttribute);
            }

            // Null when the resolved method carries no ScriptEntryPointAttribute.
            return methodInfo.GetCustomAttribute<ScriptEntryPointAttribute>();                   
        }

        public GraphNodeSyncExecutoinOperationModel()
        {
            this.AwaitValue = false;
            this.Color = Color.Coral;
        }

        public GraphNodeSyncExecutoinOperationModel(string title) :
            base(title, new Vector(-1000f, -1000f))
        {
            this.AwaitValue = false;
            this.Color = Color.Coral;
        }

        /// <summary>
        /// Follows the same steps as GraphNodeCalcOperationModel.CreateScriptMethod: params data is
        /// copied only when DynamicParmetersType is set, and names are set only when there are
        /// exactly two parts.
        /// </summary>
        public ScriptMethod CreateScriptMethod()
        {
            ScriptMethod scriptMethod = new ScriptMethod();
            if (this.DynamicParmetersType != null)
            {
                scriptMethod.StaticParametersCount = this.StaticParmeters.Length;
                scriptMethod.DynamicParameterType = this.DynamicParmetersType;
            }

            var strs = (this.Name ?? this.Title).Split(new char[] { '.' });
            if (strs.Length == 2)
            {
                scriptMethod.InstanceTypeName = strs[0];
                scriptMethod.MethodName = strs[1];
            }

            return scriptMethod;
        }

        public override void Build()
        {
            ScriptMethod method = this.CreateScriptMethod();

            // A failed resolve sets Error and Exception and returns before any connector, hint or
            // resizing mode is touched.
            try
            {
                method.CreateCache(ScriptContext.Empty);
            }
            catch (Exception exception)
            {
                this.Error = true;
                this.Exception = new GraphNodeException(this, exception.Message);

                return;
            }

            // Outputs first, then inputs only for methods without a params parameter; for those,
            // the dynamic setup from RefreshInputs at creation is kept.
            this.RefreshOutputs(method);
            if (!this.HasDymanics(method))
            {
                this.RefreshInputs(method);
            }

            // AllowToolTip false clears Hint; a method without the attribute leaves the previous
            // Hint in place.
            var descriptionAttribute = method?.Method?.MethodInfo?.GetCustomAttribute<BranoniaDescriptionAttribute>();
            if (descriptionAttribute != null)
                this.Hint = descriptionAttribute.AllowToolTip ? descriptionAttribute.Value : null;

            var methodInfoAttribute = method?.Method?.MethodInfo?.GetCustomAttribute<ResizingAttribute>();
            if (methodInfoAttribute != null)
                this.SetResizingMode(methodInfoAttribute.ResizingMode);

            if (this.Inputs != null)
            {
                // This runs after RefreshInputs, so StaticParmeters is replaced by a new array
                // that the loop below fills with connector names.
                if (method.StaticParametersCount >= 0)
                {
                    this.DynamicParmetersType = method.MethodParameters.Last().ParameterType.GetElementType();
                    this.StaticParmeters = new string[method.StaticParametersCount];
                }

                // For example, with StaticParmeters of length 1 and three inputs, input 0 takes
                // the first parameter's type and ParameterInfo, while inputs 1 and 2 take the
                // params element type.
                for (int i = 0; i < this.Inputs.Length; i++)
                {
                    var input = this.Inputs[i];

                    // Skips every input when the method type is unknown, leaving connector types
                    // as they were.
                    if ((method.InstanceTypeName == null) || (method.InstanceTypeName == null))
                    {
                        continue;
                    }

                    if ((this.DynamicParmetersType != null)
                        && (!(this.StaticParmeters != null) || (i >= this.StaticParmeters.Length)))
                    {
                        input.SetPropertyType(this.DynamicParmetersType);
                    }
                    else
                    {
                        // Pairs Inputs[i] with MethodParameters[i] by position. RefreshInputs
                        // lists inputs in parameter order with out parameters left out, so the two
                        // line up only while every out parameter comes after all inputs.
                        ParameterInfo currentParemeter = method.MethodParameters[i];
                        if (this.StaticParmeters != null)
                        {
                            // Stores the connector's Name, not the parameter name that
                            // RefreshInputs passes to SetStaticParmeters.
                            this.StaticParmeters[i] = input.Name;
                        }

                        input.SetPropertyType(currentParemeter.ParameterType);
                        input.SetParameterInfo(currentParemeter);

                        // A default from the parameter attribute fills only empty inputs, so
                        // values the user set are kept.
                        if (input.Value == null)
                        {
                            var defaultValueAttribute = currentParemeter.GetCustomAttribute<BranoniaScriptParameterDefaultValueAttribute>();
                            input.Value = defaultValueAttribute?.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when any parameter is marked params.
        /// </summary>
        public bool HasDymanics(ScriptMethod scriptMethod)
        {
            // Needs the cache that CreateCache fills. Returns at the first parameter carrying
            // ParamArrayAttribute.
            var methodInfo = scriptMethod.Method.MethodInfo;
            var returnType = (methodInfo.ReturnType);
            var methodParams = (methodInfo.GetParameters());

            foreach (var methodParam in methodParams)
            {
                
                var paramAttr = (methodParam.GetCustomAttribute<ParamArrayAttribute>());
                if (paramAttr != null)
                {
                    return true;
                }
            }

            return false;
        }

        public void RefreshInputs(ScriptMethod scriptMethod)
        {            
            var methodInfo = scriptMethod.Method.MethodInfo;
            var returnType = methodInfo.ReturnType;
            var methodParams = methodInfo.GetParameters();

            // Existing connectors are matched by name, so connections and values survive a
            // rebuild; for duplicate names only the first is kept.
            var lastInputs = new Dictionary<string, GraphNodeConnectorModel>();
            if(this.Inputs != null)
            foreach(var lastInput in this.Inputs)
            {
                // Dictionary keys cannot be null, so a connector whose Name is null makes
                // ContainsKey throw.
                if(!lastInputs.ContainsKey(lastInput.Name))
                    lastInputs.Add(lastInput.Name, lastInput);
            }

            var lastOuputs = new Dictionary<string, GraphNodeConnectorModel>();
            if (this.Outputs != null)
            foreach (var lastOuput in this.Outputs)
            {
                if (!lastOuputs.ContainsKey(lastOuput.Name))
                    lastOuputs.Add(lastOuput.Name, lastOuput);
            }

            var inputsList = new List<ParameterInfoContainer>();
            var outputsList = new List<ParameterInfoContainer>();            
            ParameterInfo dynamicParameter = null;
            for (int i = 0; i < methodParams.Length; i++)
            {
                var methodParam = methodParams[i];
                bool isOut = methodParam.IsOut;

                // out parameters become value outputs; all others become inputs.
                if (methodParam.IsOut)
                {
                    GraphNodeConnectorModel output = null;
                    // A reused connector keeps its own ParameterIndex; only a new one takes i. For
                    // example, in M(int a, out int r), a new output for r gets ParameterIndex 1.
                    if (lastOuputs.ContainsKey(methodParam.Name))
                    {
                        output = lastOuputs[methodParam.Name];
                    }
                    else
                    {
                        output = new GraphNodeConnectorModel()
                        {
                            LocalName = methodParam.Name,
                            Type = GraphNodeConnectorType.OutputParameter,
                            ParameterIndex = i
                        };
                    }

                    outputsList.Add(new ParameterInfoContainer()
                    {
                        Info = methodParam,
                        Index = i,
                        Connector = output
                    });                   
                }
                else
                {
                    GraphNodeConnectorModel input = null;
                    if (lastInputs.ContainsKey(methodParam.Name))
                    {
                        input = lastInputs[methodParam.Name];
                    }
                    else
                    {
                        input = new GraphNodeConnectorModel()
                        {
                            LocalName = methodParam.Name,
                            Type = GraphNodeConnectorType.InputParameter,
                            ParameterIndex = i
                        };
                    }

                    inputsList.Add(new ParameterInfoContainer()
                    {
                        Info = methodParam,
                        Index = i,
                        Connector = input
                    });

                    // The params parameter is still added to inputsList here; the block below
                    // takes it out again.
                    if (methodParam.GetCustomAttribute<ParamArrayAttribute>() != null)
                    {
                        dynamicParameter = methodParam;
                    }
                }
            }

            // C# allows params only as the last parameter, so it is the last input and is removed;
            // its entries are added as dynamic inputs.
            if (dynamicParameter != null)
            {
                // Removes the last entry, which is the params parameter only because it was the
                // last non-out parameter added.
                inputsList.RemoveAt(inputsList.Count - 1);
            }

            // Static names come from the method's parameter names, in parameter order, without the
            // params parameter.
            var staticParameters = inputsList.Select(i => i.Info.Name).ToArray();
            this.Inputs = inputsList.Select(i => i.Connector).ToArray();

            if (outputsList.Count > 0)
            {
                this.Outputs = outputsList.Select(i => i.Connector).ToArray();
            }
            else
            {
                // A method without out parameters drops any earlier value outputs.
                this.Outputs = null;
            }
            
            if (dynamicParameter != null)
            {
                var paramAttributes = dynamicParameter.GetCustomAttributes<ParamArrayAttribute>();
                var dynamicDisplayName = dynamicParameter.GetCustomAttribute<BranoniaDisplayNameAttribute>();
                if (paramAttributes != null)
                {
                    this.SetStaticParmeters(staticParameters);
                    // Dynamic inputs take the element type of the params array, e.g. params
                    // string[] gives string. Without a display name attribute they are labelled
                    // "p".
                    this.SetDynamicParameters(dynamicParameter.ParameterType.GetElementType(), dynamicDisplayName?.Value ?? "p");
                }
            }
        }

        public void RefreshOutputs(ScriptMethod scriptMethod)
        {
            // Only the first switch attribute is used. Without one, ExecutionOutputs is left
            // untouched.
            BranoniaSwitchNodeAttribute switchNodeAttribute = scriptMethod.Method.MethodInfo.GetCustomAttributes<BranoniaSwitchNodeAttribute>().FirstOrDefault<BranoniaSwitchNodeAttribute>();
            if (switchNodeAttribute != null)
            {
                // Resizing keeps existing connectors and their links for cases that still exist;
                // extra ones are dropped.
                Array.Resize<GraphNodeConnectorModel>(ref this.ExecutionOutputs, switchNodeAttribute.Cases.Length);
                // Slots added by the resize are null and get new connectors, and every slot is
                // renamed to its case. For example, Cases {"A","B","C"} with one existing output
                // keeps slot 0 as "A" and creates "B" and "C". A null ExecutionOutputs becomes a
                // new array in which all slots are new.
                for (int i = 0; i < switchNodeAttribute.Cases.Length; i++)
                {
                    if (this.ExecutionOutputs[i] == null)
                    {
                        this.ExecutionOutputs[i] = GraphNodeConnectorModel.CreateExecutionOutput();
                    }
                    this.ExecutionOutputs[i].SetLocalName(switchNodeAttribute.Cases[i]);
                }
            }
        }

        /// <summary>
        /// Builds connectors once when the node is placed, including the params setup that Build
        /// skips.
        /// </summary>
        public override void OnCreate(CreateNodeArgs e)
        {
            base.OnCreate(e);

            var method = this.CreateScriptMethod();
            // Unlike Build, this call is not wrapped in try, so a method that cannot be resolved
            // throws out of OnCreate.
            method.CreateCache(ScriptContext.Empty);

            this.RefreshOutputs(method);
            this.RefreshInputs(method);
        }

        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            var scriptNodeOperation = new ScriptNodeOperation()
            {
                ScriptMethod = new ScriptMethod()
            };
            // Registered before the inputs are built, so a cycle back into this node finds it.
            this.SetScriptNode(scriptNodeOperation, e.OutputInfo);

            var strs = (this.Name ?? this.Title).Split(new char[] { '.' });
            // Indexes both parts directly, so a name without a dot throws here.
            scriptNodeOperation.ScriptMethod.InstanceTypeName = strs[0];
            scriptNodeOperation.ScriptMethod.MethodName = strs[1];

            if (this.Inputs != null)
            {
                foreach (var input in this.Inputs)
                {
                    OutputInfo outputInfo = e.GraphSchema.FindInputNode(input.Id);
                    
                    // Connected inputs are added in Inputs order, so that order must match the
                    // method's parameter order.
                    if (outputInfo != null)
                    {                       
                        // A source that is not a ScriptNodeCalculation is added as a null
                        // parameter through the as cast.
                        scriptNodeOperation.ScriptMethod.Parameters.Add(outputInfo.Node.CreateScriptNode(e.Copy(outputInfo)) as ScriptNodeCalculation);
                    }
                    else
                    {
                        // Only ValidateObject decides here; a null Value is passed to it without a
                        // separate check first.
                        if (!NativeScript.Instance.Riser.ValidateObject(input.Value))
                        {
                            throw new GraphNodeArgumetException(this, input);
                        }

                        scriptNodeOperation.ScriptMethod.Parameters.Add(new ScriptNodeConstant()
                        {
                            Value = input.Value
                        });
                    }
                }
            }

            if (this.ExecutionOutputs != null)
            {
                // One execution output sets Next; several set Branches by index, and an
                // unconnected branch stays null.
                if (this.ExecutionOutputs.Length == 1)
                {
                    // An unconnected single output leaves Next null.
                    GraphNodeModel nextNode = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[0].Id);
                    // The copied args point at this node and output index 0, so the next node
                    // knows which output it was reached from.
                    scriptNodeOperation.Next = (nextNode == null ? null : nextNode.CreateScriptNode(e.Copy(new OutputInfo()
                    {
                        Node = this,
                        Outputs = this.ExecutionOutputs,
                        Output = this.ExecutionOutputs[0],
                        OutputIndex = 0
                    })) as ScriptNodeExecute);
                }
                else if (this.ExecutionOutputs.Length > 1)
                {
                    // One slot per execution output, so Branches[i] matches case i as named by
                    // RefreshOutputs.
                    scriptNodeOperation.Branches = new ScriptNodeExecute[this.ExecutionOutputs.Length];
                    for (int i = 0; i < this.ExecutionOutputs.Length; i++)
                    {
                        GraphNodeModel branchNode = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[i].Id);
                        if (branchNode != null)
                        {
                            scriptNodeOperation.Branches[i] = (branchNode.CreateScriptNode(e.Copy(new OutputInfo()
                            {
                                Node = this,
                                Outputs = this.ExecutionOutputs,
                                Output = this.ExecutionOutputs[i],
                                OutputIndex = i
                            })) as ScriptNodeExecute);
                        }
                    }
                }
            }

            // The operation copies AwaitValue, which is false unless a derived class sets it.
            scriptNodeOperation.Await = this.AwaitValue;
            return scriptNodeOperation;
        }
    }
}
