/*
 * Declares COM-imported wrappers for two creatable classes, plus an enum of retrieval modes.
 * ItemObjClass is the larger one. Its members read and write properties as VARIANTs, attach and
 * detach gateway and server objects, run the DS-prefixed operations, and return objects from
 * EnumObjects, EnumProps and EnumPresets. The runtime carries each call to the COM object, and
 * events arrive through the DItemObjEvents source interface named in its attributes.
 * ItemSchemaClass exposes value limits and a menu list. Every getter/setter pair here shares one
 * DispId, which is how COM ties the pair to a single property.
 */
namespace DSITEMENUMLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using IGatewayHandler = DSGATEWAYLib.GatewayHandler;
    
    
    /// <summary>
    /// The ComSourceInterfaces string names DItemObjEvents by its full name and ends with the
    /// double null that the attribute's format requires. This ties the class's outgoing events to
    /// the same dispatch interface the sink helper implements.
    /// </summary>
    [Guid("A0473614-A25D-11D1-BDB2-000086139E6F")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("DSITEMENUMLib.DItemObjEvents\0\0")]
    public class ItemObjClass : IItemObj, ItemObj, DItemObjEvents_Event {
        
        /// <summary>
        /// get_Data and set_Data share a DispId, so COM treats them as the get and put halves of
        /// one property. They have no property declaration, so C# callers invoke them as ordinary
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743839)]
        public virtual extern object get_Data();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        public virtual extern void set_Data([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvData);
        
        /// <summary>
        /// The two bool flags give four combinations of icon request, for example asOpenForm true
        /// with asSmallForm false. The result comes back as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743842)]
        public virtual extern object get_Icon([In()] bool asOpenForm, [In()] bool asSmallForm);
        
        /// <summary>
        /// Name crosses as a BSTR and typeId as an int. The setter below shares this DispId and
        /// takes the new value by ref after both of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743888)]
        public virtual extern object get_CustomProp([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] int typeId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743888)]
        public virtual extern void set_CustomProp([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] int typeId, [In()] [MarshalAs(UnmanagedType.Struct)] ref object pvPropValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743890)]
        public virtual extern object GetPropStruct();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743891)]
        public virtual extern int SetPropStruct([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvStruct);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743892)]
        public virtual extern object EnumObjects([In()] int lFlags);
        
        /// <summary>
        /// Returns a bool, while most operations in this class return an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743893)]
        public virtual extern bool IsChildOf([In()] [MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743894)]
        public virtual extern int CopyTo([In()] [MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj, [In()] int lFlags);
        
        /// <summary>
        /// Attach and AttachParents both take an IDispatch object and return an int; the wrapper
        /// passes the object through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743895)]
        public virtual extern int Attach([In()] [MarshalAs(UnmanagedType.IDispatch)] object pEnumDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743896)]
        public virtual extern int AttachParents([In()] [MarshalAs(UnmanagedType.IDispatch)] object pEnumDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743897)]
        public virtual extern int Compare([In()] [MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj, [In()] int lFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743898)]
        public virtual extern object CreateObject([In()] [MarshalAs(UnmanagedType.BStr)] string bstrHandle);
        
        /// <summary>
        /// bAutoRelease has a C# default of true, so a call with only pGatewayDisp passes true, and
        /// false must be written out. The same holds for AttachServerMap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743899)]
        public virtual extern void AttachGateway([In()] [MarshalAs(UnmanagedType.IDispatch)] object pGatewayDisp, [In()] bool bAutoRelease = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743900)]
        public virtual extern object DetachGateway();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743901)]
        public virtual extern void AttachServerMap([In()] [MarshalAs(UnmanagedType.IDispatch)] object pServerDisp, [In()] bool bAutoRelease = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743902)]
        public virtual extern object DetachServerMap();
        
        /// <summary>
        /// DSCreate through DSSelect each return an int and take at most one argument: an int of
        /// flags, a bool, or a destination IItemObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743903)]
        public virtual extern int DSCreate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743904)]
        public virtual extern int DSLoadProps();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743905)]
        public virtual extern int DSSaveProps();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743906)]
        public virtual extern int DSLoadChildren();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743907)]
        public virtual extern int DSDownload([In()] int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743908)]
        public virtual extern int DSUpload();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743909)]
        public virtual extern int DSLock([In()] bool fLock);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743910)]
        public virtual extern int DSCopy([In()] [MarshalAs(UnmanagedType.Interface)] IItemObj pDestItem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743911)]
        public virtual extern int DSMove([In()] [MarshalAs(UnmanagedType.Interface)] IItemObj pDestItem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743912)]
        public virtual extern int DSDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743913)]
        public virtual extern int DSEdit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743914)]
        public virtual extern int DSSelect([In()] int flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743940)]
        public virtual extern int CancelTask();
        
        /// <summary>
        /// Criteria is a VARIANT passed by ref, and the Optional marker lets callers omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743941)]
        public virtual extern int DSFind([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Criteria);
        
        /// <summary>
        /// get_ClientProp and set_ClientProp share a DispId and form one named property, keyed by a
        /// BSTR Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743954)]
        public virtual extern object get_ClientProp([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743954)]
        public virtual extern void set_ClientProp([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] ref object value);
        
        /// <summary>
        /// Returns the interface under the local alias IGatewayHandler, which the using directive
        /// maps to DSGATEWAYLib.GatewayHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743956)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGatewayHandler OpenGateway();
        
        /// <summary>
        /// The two int id arguments come first and are required. The three VARIANT arguments after
        /// them are optional and may be left out from the right.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743957)]
        public virtual extern int LoadDefaultProps([In()] int CorePropIds, [In()] int ItemPropIds, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object PropStore, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object ExcludedProps, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Criteria);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743958)]
        public virtual extern void UpdateLinks([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Param);
        
        /// <summary>
        /// Named like a getter, but it has its own DispId and no setter, so it is an ordinary
        /// method taking an optional VARIANT. The same applies to get_PropIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743959)]
        public virtual extern int get_CorePropIds([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object WantAllIds);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743960)]
        public virtual extern int get_PropIds([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object WantAllIds);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743963)]
        public virtual extern int PreloadCustomProps([In()] bool NamesOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743964)]
        public virtual extern object EnumProps([In()] int flags);
        
        /// <summary>
        /// Unlike the other property accessors, Name is a VARIANT passed by value, not a BSTR. It
        /// accepts any object the marshaler can turn into a VARIANT, and the COM object decides
        /// which kinds it honours.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743966)]
        public virtual extern object get_Prop([In()] [MarshalAs(UnmanagedType.Struct)] object Name);
        
        /// <summary>
        /// Shares get_Prop's DispId. Name goes by value and the new value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743966)]
        public virtual extern void set_Prop([In()] [MarshalAs(UnmanagedType.Struct)] object Name, [In()] [MarshalAs(UnmanagedType.Struct)] ref object value);
        
        /// <summary>
        /// Takes the same first three parameters as LoadDefaultProps, but without the ExcludedProps
        /// and Criteria VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743968)]
        public virtual extern int SaveDefaultProps([In()] int CorePropIds, [In()] int ItemPropIds, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object PropStore);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743973)]
        public virtual extern int GetStateInfo([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743992)]
        public virtual extern object get_LocalProp([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object AppId, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object typeId);
        
        /// <summary>
        /// The required value comes after the optional AppId and typeId, so a caller that skips
        /// those two must pass value as a named argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743992)]
        public virtual extern void set_LocalProp([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object AppId, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object typeId, [In()] [MarshalAs(UnmanagedType.Struct)] ref object value);
        
        /// <summary>
        /// Storage is a required VARIANT and Params an optional one; SaveProps below has the same
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610744000)]
        public virtual extern int LoadProps([In()] [MarshalAs(UnmanagedType.Struct)] ref object Storage, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Params);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610744001)]
        public virtual extern int SaveProps([In()] [MarshalAs(UnmanagedType.Struct)] ref object Storage, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Params);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610744002)]
        public virtual extern int DSLoadProps2([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object flags);
        
        /// <summary>
        /// Props is required and flags optional. DSRemoveProps likewise requires Names but lets
        /// Values and flags be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610744004)]
        public virtual extern int ClearProps([In()] [MarshalAs(UnmanagedType.Struct)] ref object Props, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610744005)]
        public virtual extern int DSRemoveProps([In()] [MarshalAs(UnmanagedType.Struct)] ref object Names, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Values, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610744010)]
        public virtual extern object EnumPresets([In()] int lFlags);
        
        /// <summary>
        /// Has no setter and its own DispId, so it is a plain method, not half of a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610744011)]
        public virtual extern object get_QueryResult([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Options);
        
        /// <summary>
        /// These properties have getters only and carry no DispId attribute, so .NET code can only
        /// read them. Strings arrive as BSTRs, ParentItemObject as an IItemObj interface, and
        /// Server as an IDispatch object.
        /// </summary>
        public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern string Handle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern int HandleNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern string BaseType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern int TypeNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern string ParentType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern IItemObj ParentItemObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        public virtual extern object Server { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        
        public virtual extern int AccessControlGrants { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern int OwnerNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern int Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Creatable schema wrapper whose members match the IItemSchema half of EnumSchemaClass one for
    /// one, here with explicit DispIds.
    /// </summary>
    [Guid("B8DD3FC0-67FB-11D4-BF2F-00104B93DDDF")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ItemSchemaClass : IItemSchema, ItemSchema {
        
        /// <summary>
        /// Each of the Default, Minimum and Maximum value pairs shares one DispId between get_ and
        /// set_. Values cross as VARIANTs, and setters take theirs by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743822)]
        public virtual extern object get_DefaultValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void set_DefaultValue([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743824)]
        public virtual extern object get_MinimumValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void set_MinimumValue([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743826)]
        public virtual extern object get_MaximumValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void set_MaximumValue([In()] [MarshalAs(UnmanagedType.Struct)] ref object pvData);
        
        /// <summary>
        /// ResetMenu, NextMenu, NewMenuItem, RemoveMenuItem and ClearMenu work on the schema's menu
        /// list, with each BSTR item forwarded unchanged. FHidden hides NextMenu from type-library
        /// browsers, but .NET code can still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        public virtual extern int ResetMenu();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NextMenu(out int pRes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        public virtual extern int NewMenuItem([In()] [MarshalAs(UnmanagedType.BStr)] string bsItem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        public virtual extern int RemoveMenuItem([In()] [MarshalAs(UnmanagedType.BStr)] string bsItem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        public virtual extern int ClearMenu();
        
        /// <summary>
        /// The target is marshaled as an IItemSchema interface pointer, so it must be a COM-backed
        /// schema object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        public virtual extern int CopyTo([In()] [MarshalAs(UnmanagedType.Interface)] IItemSchema pItemSchema);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        public virtual extern int NewMenuItemEx([In()] [MarshalAs(UnmanagedType.BStr)] string bsItem, [In()] [MarshalAs(UnmanagedType.BStr)] string bsId);
    }
    
    /// <summary>
    /// Values run 0 to 4 without gaps. NONE is 0, so an uninitialized field of this type reads as
    /// TCS_RETRIEVALMODE_NONE.
    /// </summary>
    public enum TCS_RETRIEVALMODE {
        
        TCS_RETRIEVALMODE_NONE = 0,
        
        TCS_RETRIEVALMODE_BYITEMTYPE = 1,
        
        TCS_RETRIEVALMODE_BYITEMTYPE_EXPLICIT = 2,
        
        TCS_RETRIEVALMODE_IFCONTAINER = 3,
        
        TCS_RETRIEVALMODE_IFNOTCONTAINER = 4,
    }
}
