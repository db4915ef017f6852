/*
 * Gives .NET code a creatable proxy for a native COM class. Every member is an extern InternalCall
 * stub with no C# body, so the runtime forwards each call to the COM object's implementation of
 * IEnumObj, ItemEnum or IItemObj. Strings cross as BSTRs. Object parameters and results marked
 * Struct cross as VARIANTs, and those marked Interface or IDispatch cross as COM interface
 * pointers. No state is held on the managed side: anything the calls share lives inside the native
 * object they reach.
 */
namespace DSITEMENUMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using IGatewayHandler = DSGATEWAYLib.GatewayHandler;
    
    
    /// <summary>
    /// ComImport with this Guid makes new ItemEnumClass() activate the COM class registered under
    /// that CLSID, so altering the Guid binds the proxy to a different class or to none.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the three implemented interfaces. FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A0473611-A25D-11D1-BDB2-000086139E6F")]
    public class ItemEnumClass : IEnumObj, ItemEnum, IItemObj
    {
        /// <summary>
        /// The DispId gives the dispatch id that late-bound IDispatch callers use for this member,
        /// so changing it breaks name-to-member mapping for those callers. The flags travel as a
        /// plain int and the path as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        public virtual extern int load([In] int dwFlags, [In, MarshalAs(UnmanagedType.BStr)] string bsPathName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        public virtual extern int reset();
        /// <summary>
        /// TypeLibFunc 0x40 is the FHidden flag, which hides this member from type-library
        /// browsers. The item comes back as an interface pointer and a second int result is written
        /// to pRes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemObj Next(out int pRes);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemObj newItem();
        /// <summary>
        /// The item to remove is passed as an IItemObj interface pointer, so it must be an object
        /// that exposes that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
        public virtual extern int RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemObj GetNode([In] int nCollHandle);
        /// <summary>
        /// This overload takes an ItemEnum. The other CopyTo, which takes an IItemObj and an int,
        /// belongs to the item interface. C# picks between them by argument count and static type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743817)]
        public virtual extern int CopyTo([In, MarshalAs(UnmanagedType.Interface)] ItemEnum pEnumObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)]
        public virtual extern int GetLengthOf([In, MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj, [In] int subItemType);
        /// <summary>
        /// An argument statically typed IItemObj binds here because this overload is more specific.
        /// An argument typed object binds to the IDispatch overload of Attach further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743819)]
        public virtual extern int Attach([In, MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
        public virtual extern int Sort([In] int SortKeyFlags, [In] int SortOrderFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743825)]
        public virtual extern int Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemObj Attach2([In, MarshalAs(UnmanagedType.Interface)] IItemObj ItemObj, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemObj GetNode2([In, MarshalAs(UnmanagedType.BStr)] string Handle, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object flags);
        /// <summary>
        /// SpecialName marks get_Data and set_Data as the accessors of a Data property declared as
        /// plain methods. The getter returns a VARIANT, and the setter receives its value by
        /// reference as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Data();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Data([In, MarshalAs(UnmanagedType.Struct)] ref object pvData);
        /// <summary>
        /// The two booleans are passed straight through to select the icon form. The result is an
        /// IDispatch object, so callers work with it late-bound or cast it to an interface it
        /// implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Icon([In] bool asOpenForm, [In] bool asSmallForm);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_CustomProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int typeId);
        /// <summary>
        /// The setter takes the same name and typeId index as the getter, followed by the value.
        /// That follows the COM property-put convention of putting the assigned value last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CustomProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int typeId, [In, MarshalAs(UnmanagedType.Struct)] ref object pvPropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPropStruct();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetPropStruct([In, MarshalAs(UnmanagedType.Struct)] ref object pvStruct);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object EnumObjects([In] int lFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsChildOf([In, MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj);
        /// <summary>
        /// This overload belongs to the item interface and carries an int of flags; the ItemEnum
        /// overload above takes no flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CopyTo([In, MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj, [In] int lFlags);
        /// <summary>
        /// The enumeration is passed as a raw IDispatch object rather than a typed interface, so
        /// any dispatch object can be supplied here without a compile-time check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Attach([In, MarshalAs(UnmanagedType.IDispatch)] object pEnumDisp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AttachParents([In, MarshalAs(UnmanagedType.IDispatch)] object pEnumDisp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Compare([In, MarshalAs(UnmanagedType.Interface)] IItemObj pItemObj, [In] int lFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateObject([In, MarshalAs(UnmanagedType.BStr)] string bstrHandle);
        /// <summary>
        /// bAutoRelease defaults to true when the caller omits it. DetachGateway below returns the
        /// attached gateway as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachGateway([In, MarshalAs(UnmanagedType.IDispatch)] object pGatewayDisp, [In] bool bAutoRelease = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object DetachGateway();
        /// <summary>
        /// bAutoRelease likewise defaults to true here. DetachServerMap returns the attached server
        /// map as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachServerMap([In, MarshalAs(UnmanagedType.IDispatch)] object pServerDisp, [In] bool bAutoRelease = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object DetachServerMap();
        /// <summary>
        /// The DS-prefixed operations take at most one simple argument and return an int produced
        /// by the native object, so their effects are visible only through later calls on the same
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSCreate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSLoadProps();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSSaveProps();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSLoadChildren();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSDownload([In] int flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSUpload();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSLock([In] bool fLock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSCopy([In, MarshalAs(UnmanagedType.Interface)] IItemObj pDestItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSMove([In, MarshalAs(UnmanagedType.Interface)] IItemObj pDestItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSEdit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSSelect([In] int flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CancelTask();
        /// <summary>
        /// Criteria is an optional VARIANT passed by reference and may be omitted from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSFind([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Criteria);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ClientProp([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ClientProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] ref object value);
        /// <summary>
        /// Returns the gateway as the interface aliased at the top of the file, so callers get
        /// typed members instead of late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGatewayHandler OpenGateway();
        /// <summary>
        /// Two int id sets are followed by three optional by-reference VARIANTs, so a caller can
        /// pass only the ids and omit the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LoadDefaultProps([In] int CorePropIds, [In] int ItemPropIds, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PropStore, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ExcludedProps, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Criteria);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateLinks([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Param);
        /// <summary>
        /// This getter takes an argument. A parameterized property cannot be declared as a C#
        /// property, so it is exposed as a method; get_PropIds follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_CorePropIds([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WantAllIds);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_PropIds([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WantAllIds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PreloadCustomProps([In] bool NamesOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object EnumProps([In] int flags);
        /// <summary>
        /// Name is a by-value VARIANT, not a BSTR, so a caller can pass any value that converts to
        /// a VARIANT as the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Prop([In, MarshalAs(UnmanagedType.Struct)] object Name);
        /// <summary>
        /// The key comes first and the assigned value last, by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Prop([In, MarshalAs(UnmanagedType.Struct)] object Name, [In, MarshalAs(UnmanagedType.Struct)] ref object value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SaveDefaultProps([In] int CorePropIds, [In] int ItemPropIds, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PropStore);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetStateInfo([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object flags);
        /// <summary>
        /// AppId and typeId are optional index VARIANTs, so the property can be read by name alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LocalProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AppId, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object typeId);
        /// <summary>
        /// The value comes after all three index arguments, matching the get_LocalProp index order
        /// with the assigned value appended at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LocalProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AppId, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object typeId, [In, MarshalAs(UnmanagedType.Struct)] ref object value);
        /// <summary>
        /// Storage is a required VARIANT, while Params may be omitted; SaveProps below has the same
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LoadProps([In, MarshalAs(UnmanagedType.Struct)] ref object Storage, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Params);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SaveProps([In, MarshalAs(UnmanagedType.Struct)] ref object Storage, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Params);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSLoadProps2([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ClearProps([In, MarshalAs(UnmanagedType.Struct)] ref object Props, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DSRemoveProps([In, MarshalAs(UnmanagedType.Struct)] ref object Names, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Values, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object EnumPresets([In] int lFlags);
        /// <summary>
        /// Options is an optional VARIANT, and the result comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_QueryResult([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);
        /// <summary>
        /// Each property here has only an extern getter, so all of them are read-only from .NET.
        /// BSTR results are converted to managed strings.
        /// </summary>
        public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Handle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HandleNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string BaseType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int TypeNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string ParentType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The parent comes back typed as IItemObj, so its members can be called directly without a
        /// cast.
        /// </summary>
        public virtual extern IItemObj ParentItemObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Server is returned as a plain IDispatch object, unlike ParentItemObject, so any use of
        /// it is late-bound or needs a cast.
        /// </summary>
        public virtual extern object Server { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        public virtual extern int AccessControlGrants { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int OwnerNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Length, NextPos and nextItem are read-only views supplied by the native object; nothing
        /// in this proxy computes or caches them.
        /// </summary>
        public virtual extern int Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int NextPos { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IItemObj nextItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
