/*
 * Lets script code call methods on engine objects by name, without reflection on each call where a
 * hand-written delegate exists. ReflectionBooster fills a registry of hand-written BoosterType
 * subclasses when it is built. GetType returns a registered booster when there is one, and
 * otherwise builds and caches a plain BoosterType filled by reflection. Each BoosterType keeps two
 * name-keyed tables: typed delegates added with RegisterMethod, and MethodInfo entries for methods
 * marked browsable. GetMethod prefers the delegate, falls back to the MethodInfo, and returns null
 * for unknown names. Subclass constructors call SetType before RegisterMethod so that each
 * delegate can be paired with the MethodInfo of the same name.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Entry point that turns a runtime Type into an IType. It keeps hand-written boosters apart
    /// from boosters built lazily by reflection, so that a registered type is never replaced by a
    /// reflection-only one.
    /// </summary>
    public class ReflectionBooster : IReflectionBooster
    {
        /// <summary>
        /// Hand-written boosters, filled only by Register during construction. GetType checks this
        /// table first.
        /// </summary>
        Dictionary<Type, IType> _types = new Dictionary<Type, IType>();
        /// <summary>
        /// Cache of reflection-only boosters, one per requested type that has no hand-written
        /// booster. Entries are created on first request and are never removed.
        /// </summary>
        Dictionary<Type, IType> _typesReflection = new Dictionary<Type, IType>();

        /// <summary>
        /// The registry is filled here, so the first GetType call already sees every hand-written
        /// booster.
        /// </summary>
        public ReflectionBooster()
        {
            Initialize();
        }

        /// <summary>
        /// Example: GetType(typeof(Bool)) returns the booster registered in Initialize. GetType for
        /// an unregistered type builds a BoosterType on the first call, and a second call returns
        /// that same instance. A null type makes the dictionary lookup throw ArgumentNullException.
        /// </summary>
        public IType GetType(Type type)
        {
            if (_types.ContainsKey(type))
                return _types[type];

            if (!_typesReflection.ContainsKey(type))
            {
                // A plain BoosterType has no delegates, so every method found on it is invoked
                // through MethodInfo.Invoke.
                var reflectionType = new BoosterType();

                // Only methods whose BranoniaBrowsableAttribute has Browsable set to true become
                // callable. A type with none yields a booster whose GetMethod always returns null.
                reflectionType.SetType(type);

                _typesReflection.Add(type, reflectionType);
            }

            return _typesReflection[type];
        }

        /// <summary>
        /// The first registration for a type wins, and later calls for the same type are ignored
        /// without error.
        /// </summary>
        void Register(Type type, IType booster)
        {
            if (!_types.ContainsKey(type))
                _types.Add(type, booster);
        }

        /// <summary>
        /// Each entry pairs a target type with a booster instance whose constructor has already
        /// run, so all delegates exist before any lookup.
        /// </summary>
        void Initialize()
        {
            // Script Functions
            Register(typeof(RenriNex.Objects.Models.ScriptFunctions.Billing), new BoosterRenriNexObjectsModelsScriptFunctionsBilling());
            Register(typeof(Bool), new BoosterRenriNexObjectsModelsScriptFunctionsBool());
            Register(typeof(ScriptMath), new BoosterRenriNexObjectsModelsScriptFunctionsScriptMath());
            Register(typeof(Variable), new BoosterRenriNexObjectsModelsScriptFunctionsVariable());

            // Script Graph Functions
            Register(typeof(Backend), new BoosterRenriNexObjectsModelsScriptGraphFunctionsBackend());
            Register(typeof(QuestsScripting), new BoosterRenriNexObjectsModelsScriptGraphFunctionsQuestsScripting());
            Register(typeof(Analytics), new BoosterRenriNexObjectsModelsScriptGraphFunctionsAnalytics());
            Register(typeof(GuiObject), new BoosterRenriNexObjectsModelsScriptGraphFunctionsGuiObject());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Physics), new BoosterRenriNexObjectsModelsScriptGraphFunctionsPhysics());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Animation), new BoosterRenriNexObjectsModelsScriptGraphFunctionsAnimation());
            // Array and String are written in full because the using System directive also brings
            // System.Array and System.String into scope, which would make the short names
            // ambiguous.
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Array), new BoosterRenriNexObjectsModelsScriptGraphFunctionsArray());
            Register(typeof(Emitter), new BoosterRenriNexObjectsModelsScriptGraphFunctionsEmitter());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Entity), new BoosterRenriNexObjectsModelsScriptGraphFunctionsEntity());
            Register(typeof(Groups), new BoosterRenriNexObjectsModelsScriptGraphFunctionsGroups());
            Register(typeof(Image), new BoosterRenriNexObjectsModelsScriptGraphFunctionsImage());
            Register(typeof(LocalVariables), new BoosterRenriNexObjectsModelsScriptGraphFunctionsLocalVariables());
            Register(typeof(Log), new BoosterRenriNexObjectsModelsScriptGraphFunctionsLog());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Music), new BoosterRenriNexObjectsModelsScriptGraphFunctionsMusic());
            Register(typeof(Scale), new BoosterRenriNexObjectsModelsScriptGraphFunctionsScale());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Script), new BoosterRenriNexObjectsModelsScriptGraphFunctionsScript());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Social), new BoosterRenriNexObjectsModelsScriptGraphFunctionsSocial());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Sound), new BoosterRenriNexObjectsModelsScriptGraphFunctionsSound());
            Register(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.String), new BoosterRenriNexObjectsModelsScriptGraphFunctionsString());
            Register(typeof(Transform), new BoosterRenriNexObjectsModelsScriptGraphFunctionsTransform());
            Register(typeof(WidgetFunctions), new BoosterRenriNexObjectsModelsScriptGraphFunctionsWidgetFunctions());

            // The global:: prefix makes the name resolve from the root namespace rather than
            // relative to the enclosing RenriNex namespaces.
            Register(typeof(global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts), new BoosterStandartBehaviorsSystemBehaviorsScriptingSystemBehaviorsScripts());

            Register(typeof(TorneVio.Scripting.TorneVioScripts), new BoosterTorneVioScriptingTorneVioScripts());
            Register(typeof(OneDay.Scripting.OneDayScripts), new BoosterOneDayScriptingOneDayScripts());
        }
    }

    /// <summary>
    /// Per-type method table. It is used on its own for reflection-only types, and as a base class
    /// by the hand-written boosters, which fill it in their constructors.
    /// </summary>
    public class BoosterType : IType
    {
        /// <summary>
        /// Fast-path delegates keyed by method name. RegisterMethod keeps only the first delegate
        /// added for a name.
        /// </summary>
        readonly Dictionary<string, BoosterMethod> _methods = new Dictionary<string, BoosterMethod>();
        /// <summary>
        /// Browsable methods found by SetType, keyed by name. It also supplies the MethodInfo that
        /// RegisterMethod attaches to a delegate.
        /// </summary>
        readonly Dictionary<string, ReflectionMethod> _methodReflection = new Dictionary<string, ReflectionMethod>();

        /// <summary>
        /// GetRuntimeMethods returns public and non-public, static and instance, and inherited
        /// methods. Overloads share one name, so only the first one reflection lists is kept.
        /// Calling SetType again adds only names not seen before.
        /// </summary>
        public void SetType(Type type) 
        {
            foreach (var method in type.GetRuntimeMethods())
            {
                var browsableAttribute = method.GetCustomAttribute<BranoniaBrowsableAttribute>();
                // A method without the attribute, or with Browsable false, gets no reflection
                // entry. It can still be reached through a delegate registered under its name.
                if (browsableAttribute != null && browsableAttribute.Browsable)
                {
                   if (!_methodReflection.ContainsKey(method.Name))
                    {
                        _methodReflection.Add(method.Name, new ReflectionMethod() { MethodInfo = method });
                    }
                } 
            }
        }

        /// <summary>
        /// A delegate registered before SetType, or under a name with no browsable method, gets a
        /// null MethodInfo. The delegate is still returned by GetMethod, because the reflection
        /// table does not gate the fast path.
        /// </summary>
        public void RegisterMethod(string name, Func<object, object[], object> method)
        {
            if (_methods.ContainsKey(name)) return;

            MethodInfo methodInfo = null;

            if (_methodReflection.ContainsKey(name))
            {
                methodInfo = _methodReflection[name].MethodInfo;
            }

            _methods.Add(name, new BoosterMethod() { MethodHandler = method, MethodInfo = methodInfo });
        }

        /// <summary>
        /// Delegates take priority over reflection. For example, on the Bool booster "And" resolves
        /// to the BoosterMethod, and a browsable method with no delegate resolves to its
        /// ReflectionMethod. Names are matched case-sensitively, as the dictionaries use the
        /// default string comparer.
        /// </summary>
        public IMethod GetMethod(string name)
        {
            if (_methods.ContainsKey(name))
                return _methods[name];

            if (_methodReflection.ContainsKey(name))
                return _methodReflection[name];

            return null;
        }
    }

    /// <summary>
    /// Slow path used when no delegate is registered for a name.
    /// </summary>
    public class ReflectionMethod : IMethod
    {
        public MethodInfo MethodInfo { get; set; }

        /// <summary>
        /// Exceptions thrown by the target arrive wrapped in TargetInvocationException. Arguments
        /// that do not fit the parameter types raise ArgumentException, and a wrong parameter count
        /// raises TargetParameterCountException.
        /// </summary>
        public object Invoke(object instance, object[] parameters)
        {
            return MethodInfo.Invoke(instance, parameters);
        }
    }

    /// <summary>
    /// Fast path. MethodInfo is carried only as metadata, and Invoke never touches it.
    /// </summary>
    public class BoosterMethod : IMethod
    {
        public Func<object, object[], object> MethodHandler;
        public MethodInfo MethodInfo
        {
            get;
            set;
        }

        /// <summary>
        /// The handler casts the untyped arguments itself. A wrong type therefore surfaces as an
        /// InvalidCastException rather than a reflection exception.
        /// </summary>
        public object Invoke(object instance, object[] parameters)
        {
            return MethodHandler.Invoke(instance, parameters);
        }
    }

    // Script Functions
    public class BoosterRenriNexObjectsModelsScriptFunctionsBilling : BoosterType
    {
        /// <summary>
        /// Every wrapper follows one pattern: "instance as" the target type, then a direct call. An
        /// instance of another type becomes null, and the call then throws NullReferenceException.
        /// Arguments not used by a target are ignored.
        /// </summary>
        object IsLicensed(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).IsLicensed();
        }

        object IsProductPurchased(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).IsProductPurchased((string)p[0]);
        }

        object PurchaseProduct(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).PurchaseProduct((string)p[0]);
        }

        object RestorePurchases(object instance, object[] p)
        {
            // The cast needs exactly a List<object>. A list of any other element type throws
            // InvalidCastException.
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).RestorePurchases((List<object>)p[0]);
        }

        object LoadBackend(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).LoadBackend();
        }

        object BackendIsPurchasedItem(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).BackendIsPurchasedItem((string)p[0]);
        }

        object BackendActivatePromoCode(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).BackendActivatePromoCode((string)p[0]);
        }

        object GetInstallId(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).GetInstallId();
        }

        object BackendIsPromocodeUIAvaliable(object instance, object[] p)
        {
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).BackendIsPromocodeUIAvaliable();
        }

        object BackendGetEnvironmentVariable(object instance, object[] p)
        {
            // The second argument is passed on as object without a cast, so any value is accepted
            // here.
            return (instance as RenriNex.Objects.Models.ScriptFunctions.Billing).BackendGetEnvironmentVariable((string)p[0], p[1]);
        }

        /// <summary>
        /// SetType runs first so that each RegisterMethod call below can find and attach the
        /// MethodInfo of the same name.
        /// </summary>
        public BoosterRenriNexObjectsModelsScriptFunctionsBilling()
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptFunctions.Billing));

            RegisterMethod("IsLicensed", IsLicensed);
            RegisterMethod("IsProductPurchased", IsProductPurchased);
            RegisterMethod("PurchaseProduct", PurchaseProduct);
            RegisterMethod("RestorePurchases", RestorePurchases);
            RegisterMethod("LoadBackend", LoadBackend);
            RegisterMethod("BackendIsPurchasedItem", BackendIsPurchasedItem);
            RegisterMethod("BackendActivatePromoCode", BackendActivatePromoCode);
            RegisterMethod("GetInstallId", GetInstallId);
            RegisterMethod("BackendIsPromocodeUIAvaliable", BackendIsPromocodeUIAvaliable);
            RegisterMethod("BackendGetEnvironmentVariable", BackendGetEnvironmentVariable);
        }
    }

    public class BoosterRenriNexObjectsModelsScriptFunctionsBool : BoosterType
    {
        object And(object instance, object[] p)
        {
            // The whole bool array is passed as the single element p[0], not spread over p. A
            // caller must pack the values into a System.Boolean[].
            return (instance as Bool).And((System.Boolean[])p[0]);
        }

        object Or(object instance, object[] p)
        {
            return (instance as Bool).Or((System.Boolean[])p[0]);
        }

        object Not(object instance, object[] p)
        {
            return (instance as Bool).Not((System.Boolean)p[0]);
        }

        object More(object instance, object[] p)
        {
            // Unboxing to Single needs a boxed float exactly. For example, a boxed int 3 or double
            // 3.0 in p[0] throws InvalidCastException rather than converting.
            return (instance as Bool).More((Single)p[0], (Single)p[1]);
        }

        object Less(object instance, object[] p)
        {
            return (instance as Bool).Less((Single)p[0], (Single)p[1]);
        }

        object NotEqual(object instance, object[] p)
        {
            // The Object casts do nothing, so any values, including null, reach Equal and NotEqual
            // unchanged.
            return (instance as Bool).NotEqual((Object)p[0], (Object)p[1]);
        }

        object Equal(object instance, object[] p)
        {
            return (instance as Bool).Equal((Object)p[0], (Object)p[1]);
        }

        object MoreEqual(object instance, object[] p)
        {
            return (instance as Bool).MoreEqual((Single)p[0], (Single)p[1]);
        }

        object LessEqual(object instance, object[] p)
        {
            return (instance as Bool).LessEqual((Single)p[0], (Single)p[1]);
        }

        object InRange(object instance, object[] p)
        {
            // Needs at least three elements in p, or the indexing throws IndexOutOfRangeException.
            return (instance as Bool).InRange((Single)p[0], (Single)p[1], (Single)p[2]);
        }

        public BoosterRenriNexObjectsModelsScriptFunctionsBool()
        {
            SetType(typeof(Bool));

            RegisterMethod("And", And);
            RegisterMethod("Or", Or);
            RegisterMethod("Not", Not);
            RegisterMethod("More", More);
            RegisterMethod("Less", Less);
            RegisterMethod("NotEqual", NotEqual);
            RegisterMethod("Equal", Equal);
            RegisterMethod("MoreEqual", MoreEqual);
            RegisterMethod("LessEqual", LessEqual);
            RegisterMethod("InRange", InRange);
        }
    }

    public class BoosterRenriNexObjectsModelsScriptFunctionsScriptMath : BoosterType
    {
        object CalcTime(object instance, object[] p)
        {
            // Vector is cast directly. If it is a value type, a null element throws
            // NullReferenceException when unboxed.
            return (instance as ScriptMath).CalcTime((RenriNex.Mathematics.Vector)p[0], (RenriNex.Mathematics.Vector)p[1], (Single)p[2]);
        }

        object Rand(object instance, object[] p)
        {
            // Int32 unboxing needs a boxed int exactly, so a boxed long or float is rejected.
            return (instance as ScriptMath).Rand((Int32)p[0], (Int32)p[1]);
        }

        object Abs(object instance, object[] p)
        {
            return (instance as ScriptMath).Abs((Single)p[0]);
        }

        object Floor(object instance, object[] p)
        {
            return (instance as ScriptMath).Floor((Single)p[0]);
        }

        object Ceiling(object instance, object[] p)
        {
            return (instance as ScriptMath).Ceiling((Single)p[0]);
        }

        object Clamp(object instance, object[] p)
        {
            return (instance as ScriptMath).Clamp((Single)p[0], (Single)p[1], (Single)p[2]);
        }

        /// <summary>
        /// As with Mul, all operands travel as one Single[] in p[0].
        /// </summary>
        object Add(object instance, object[] p)
        {
            return (instance as ScriptMath).Add((Single[])p[0]);
        }

        object Inc(object instance, object[] p)
        {
            return (instance as ScriptMath).Inc((Int32)p[0]);
        }

        object Dec(object instance, object[] p)
        {
            return (instance as ScriptMath).Dec((Int32)p[0]);
        }

        object Sub(object instance, object[] p)
        {
            return (instance as ScriptMath).Sub((Single)p[0], (Single)p[1]);
        }

        object Mul(object instance, object[] p)
        {
            return (instance as ScriptMath).Mul((Single[])p[0]);
        }

        object IsVectorEmpty(object instance, object[] p)
        {
            return (instance as ScriptMath).IsVectorEmpty((RenriNex.Mathematics.Vector)p[0]);
        }

        object MulVector(object instance, object[] p)
        {
            return (instance as ScriptMath).MulVector((RenriNex.Mathematics.Vector)p[0], (Single)p[1]);
        }

        object Div(object instance, object[] p)
        {
            return (instance as ScriptMath).Div((Single)p[0], (Single)p[1]);
        }

        object Mod(object instance, object[] p)
        {
            return (instance as ScriptMath).Mod((Single)p[0], (Single)p[1]);
        }

        public BoosterRenriNexObjectsModelsScriptFunctionsScriptMath()
        {
            SetType(typeof(ScriptMath));

            RegisterMethod("CalcTime", CalcTime);
            RegisterMethod("Rand", Rand);
            RegisterMethod("Abs", Abs);
            RegisterMethod("Floor", Floor);
            RegisterMethod("Ceiling", Ceiling);
            RegisterMethod("Clamp", Clamp);
            RegisterMethod("Add", Add);
            RegisterMethod("Inc", Inc);
            RegisterMethod("Dec", Dec);
            RegisterMethod("Sub", Sub);
            RegisterMethod("Mul", Mul);
            RegisterMethod("IsVectorEmpty", IsVectorEmpty);
            RegisterMethod("MulVector", MulVector);
            RegisterMethod("Div", Div);
            RegisterMethod("Mod", Mod);
        }
    }

    public class BoosterRenriNexObjectsModelsScriptFunctionsVariable : BoosterType
    {
        /// <summary>
        /// The target returns nothing, so the wrapper returns null to fit the Func&lt;object,
        /// object[], object&gt; signature. Callers of a void method always get null.
        /// </summary>
        object SetValue(object instance, object[] p)
        {
            (instance as Variable).SetValue((string)p[0], p[1]);

            return null;
        }

        object GetValue(object instance, object[] p)
        {
            // The second argument is passed through uncast, with its meaning left to
            // Variable.GetValue.
            return (instance as Variable).GetValue((string)p[0], p[1]);
        }

        public BoosterRenriNexObjectsModelsScriptFunctionsVariable()
        {
            SetType(typeof(Variable));

            RegisterMethod("SetValue", SetValue);
            RegisterMethod("GetValue", GetValue);
        }


    }


    // Script Graph Functions
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsBackend : BoosterType
    {
        object GetUserId(object instance, object[] p)
        {
            return (instance as Backend).GetUserId();
        }

        object GetSessionId(object instance, object[] p)
        {
            return (instance as Backend).GetSessionId();
        }

        object Login(object instance, object[] p)
        {
            return (instance as Backend).Login();
        }

        object LoginGameService(object instance, object[] p)
        {
            return (instance as Backend).LoginGameService();
        }

        object SynchronizeUserProgress(object instance, object[] p)
        {
            return (instance as Backend).SynchronizeUserProgress();
        }

        object GetGameServiceUserId(object instance, object[] p)
        {
            return (instance as Backend).GetGameServiceUserId();
        }

        public BoosterRenriNexObjectsModelsScriptGraphFunctionsBackend()
        {
            SetType(typeof(Backend));

            RegisterMethod("GetUserId", GetUserId);
            RegisterMethod("GetSessionId", GetSessionId);
            RegisterMethod("Login", Login);
            RegisterMethod("LoginGameService", LoginGameService);
            RegisterMethod("SynchronizeUserProgress", SynchronizeUserProgress);
            RegisterMethod("GetGameServiceUserId", GetGameServiceUserId);
        }
    }

    /// <summary>
    /// No delegates are registered, so every lookup on this type falls through to the reflection
    /// table. Registering it still makes GetType return this instance instead of building a
    /// separate cached one.
    /// </summary>
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsQuestsScripting : BoosterType
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsQuestsScripting()
        {
            SetType(typeof(QuestsScripting));
        }
    }

    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsAnalytics : BoosterType
    {
        object LogAnalyticsEvent(object instance, object[] p)
        {
            (instance as Analytics).LogAnalyticsEvent((string)p[0], (string)p[1]);

            return null;
        }

        public BoosterRenriNexObjectsModelsScriptGraphFunctionsAnalytics()
        {
            SetType(typeof(Analytics));

            RegisterMethod("LogAnalyticsEvent", LogAnalyticsEvent);
        }
    }

    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsGuiObject : BoosterType
    {
        /// <summary>
        /// The registered key must match the method name exactly as spelled, since GetMethod
        /// compares names case-sensitively.
        /// </summary>
        object GuiPropgressPosition(object instance, object[] p)
        {
            (instance as GuiObject).GuiPropgressPosition((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)p[0], (Single)p[1]);

            return null;
        }

        object GuiSliderPosition(object instance, object[] p)
        {
            (instance as GuiObject).GuiSliderPosition((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider)p[0], (Single)p[1]);

            return null;
        }

        object GetCheckBoxValue(object instance, object[] p)
        {
            // The argument is cast to an interface, so any control that implements
            // ICheckedContainer is accepted.
            return (instance as GuiObject).GetCheckBoxValue((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.ICheckedContainer)p[0]);
        }

        object SetCheckBoxValue(object instance, object[] p)
        {
            (instance as GuiObject).SetCheckBoxValue((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.ICheckedContainer)p[0], (Boolean)p[1]);

            return null;
        }

        object GetGuiSliderPosition(object instance, object[] p)
        {
            return (instance as GuiObject).GetGuiSliderPosition((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider)p[0]);
        }

        object SetTextScale(object instance, object[] p)
        {
            (instance as GuiObject).SetTextScale((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.ITextScaleContainer)p[0], (Single)p[1]);

            return null;
        }

        object SetTextColor(object instance, object[] p)
        {
            (instance as GuiObject).SetTextColor((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.ITextColorContainer)p[0], (RenriNex.Mathematics.Vector)p[1]);

            return null;
        }

        public BoosterRenriNexObjectsModelsScriptGraphFunctionsGuiObject()
        {
            SetType(typeof(GuiObject));

            RegisterMethod("GuiPropgressPosition", GuiPropgressPosition);
            RegisterMethod("GuiSliderPosition", GuiSliderPosition);
            RegisterMethod("GetCheckBoxValue", GetCheckBoxValue);
            RegisterMethod("SetCheckBoxValue", SetCheckBoxValue);
            RegisterMethod("GetGuiSliderPosition", GetGuiSliderPosition);
            RegisterMethod("SetTextScale", SetTextScale);
            RegisterMethod("SetTextColor", SetTextColor);
        }
    }

    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsPhysics : BoosterType
    {
        object SetGravity(object instance, object[] p)
        {
            (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).SetGravity((Single)p[0]);

            return null;
        }

        object IsSensorActive(object instance, object[] p)
        {
            // The sensor is picked by its owning VisualObject plus a string, unlike
            // SetSensorEnabled, which takes a Sensor component directly.
            return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).IsSensorActive((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1]);
        }

        object SetEntitySensorEnabled(object instance, object[] p)
        {
            (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).SetEntitySensorEnabled((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1], (Boolean)p[2]);

            return null;
        }

        object SetSensorEnabled(object instance, object[] p)
        {
            (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).SetSensorEnabled((RenriNex.Objects.Models.Components.Physics.Sensor)p[0], (Boolean)p[1]);

            return null;
        }

        object SetStatic(object instance, object[] p)
        {
            (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).SetStatic((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (Boolean)p[1]);

            return null;
        }

        object SetVelocity(object instance, object[] p)
        {
            (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).SetVelocity((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (Single)p[1], (Single)p[2]);

            return null;
        }

        object CreateCircleFixture(object instance, object[] p)
        {
            (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Physics).CreateCircleFixture((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (string)p[1], (Single)p[2], (Single)p[3], (Single)p[4], (Single)p[5]);

            return null;
        }

        public BoosterRenriNexObjectsModelsScriptGraphFunctionsPhysics()
        {
            // Physics is written in full here, as in Initialize, to pick the ScriptGraphFunctions
            // type by its full name.
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Physics));

            RegisterMethod("SetGravity", SetGravity);
            RegisterMethod("IsSensorActive", IsSensorActive);
            RegisterMethod("SetEntitySensorEnabled", SetEntitySensorEnabled);
            RegisterMethod("SetSensorEnabled", SetSensorEnabled);
            RegisterMethod("SetStatic", SetStatic);
            RegisterMethod("SetVelocity", SetVelocity);
            RegisterMethod("CreateCircleFixture", CreateCircleFixture);
        }
    }
}
