/*
 * Declares the contract for a base plugin and holds no executable logic: every member is an
 * interface signature, an enum, a small interop struct or a numeric or string constant. Most
 * command interfaces follow one pattern. An operation returns an SCAResult status. A Macro twin
 * takes the same parameters and returns a string. An UndoInterface member hands back an
 * IURCommand, and a SetContext member takes an ICmdProcessor and an ICmdCommand.
 * IBaseCommandFactory and IGetManagers hand these services out, often as a plain SCAIService.
 * Message and error ids are each wrapped in their own struct that exposes a single const named
 * value.
 */
namespace fenlevel.apex.plugin.baseplugin
{
    using System;
    using System.Runtime.InteropServices;
    using SCA;
    using fenlevel.apex.appfw;
    using SCA.Util.Units;
    using SCA.EOM;





    /// <summary>
    /// Sequential layout with Pack=8 keeps the two fields in declaration order with alignment
    /// capped at eight bytes, which matters when the struct is marshaled across an interop
    /// boundary. Reordering, adding or removing fields changes that layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct DressupPair
    {
        /// <summary>
        /// Holds a single EOM instance, while the field below holds a sequence, so one pair links
        /// one instance to a whole group of instances.
        /// </summary>
        public IEOMInstance adamsEOMInstance;
        /// <summary>
        /// A default-constructed pair leaves both references null, so code reading a pair it did
        /// not fill should check before use.
        /// </summary>
        public IEOMInstanceSequence cadEOMInstanceSeq;
    }

    /// <summary>
    /// Both values are pinned explicitly. default(BaseEntityChangeType) is BASE_ENTITY_CHG_ATTR
    /// because its value is 0, so an uninitialized field of this type reads as an attribute change
    /// rather than an unassign.
    /// </summary>
    public enum BaseEntityChangeType
    {
        BASE_ENTITY_CHG_ATTR = 0,
        BASE_ENTITY_UNASSIGN = 1
    }

    /// <summary>
    /// Project and model commands sit side by side here, each usually in three forms: an SCAResult
    /// operation, a string-returning Macro twin with matching parameters, and a SetContext hook.
    /// Dialog variants such as showNewProjectDialog take no arguments.
    /// </summary>
    public interface IBaseCommand : SCAIService
    {
        /// <summary>
        /// The target path and the export extension arrive as separate strings, and the entities to
        /// export come as a const reference list.
        /// </summary>
        SCAResult exportEntities(string filePath, string exportExtension, SCA.PersistenceFW.CAEData.IEntityReferenceConstList entityRefConstList);

        SCAResult showFileExportDialog();

        SCAResult initDBSession();

        /// <summary>
        /// The proposed name goes in, and the chosen name comes back through the out parameter. C#
        /// requires every implementation to assign it before returning normally, even on a failure
        /// status.
        /// </summary>
        SCAResult getNewProjectName(string proposedProjectName, out string newProjectName);

        SCAResult newProject(string projectPath, string projectName, out string newProjectName);

        /// <summary>
        /// Because newProjectName is ref, the caller must initialise it before the call, and the
        /// callee may both read it and overwrite it.
        /// </summary>
        SCAResult renameProject(string projectName, ref string newProjectName);

        SCAResult openProject(string projectFile);

        /// <summary>
        /// backupProjectName is out, so it must be assigned even when createBackup is false.
        /// Callers should rely on the returned status and the flag, not on that string alone.
        /// </summary>
        SCAResult updateProject(string projectFile, ApplicationPersistenceVersion updateToVersion, bool createBackup, out string backupProjectName);

        SCAResult saveProjectAs(string projectPath, string projectName, out string newProjectName);

        SCAResult defaultProject(out string newProjectName);

        SCAResult deleteProject(string projectName);

        SCAResult saveProject();

        SCAResult closeProject();

        /// <summary>
        /// SetContext members return void, so they report no status. They only hand the implementer
        /// the processor and command objects.
        /// </summary>
        void newProjectSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void openProjectSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void saveProjectSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void saveProjectAsSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void closeProjectSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void importModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        SCAResult getNewModelName(string proposedModelName, out string newModelName);

        SCAResult newModel(string modelPath, string modelName, out string newModelName);

        SCAResult openModel(string modelFile);

        SCAResult saveModelAs(string modelPath, string modelName, out string newModelName);

        SCAResult renameModel(string modelName, ref string newModelName);

        SCAResult defaultModel(out string newModelName);

        SCAResult deleteModel(string modelName);

        SCAResult saveModel();

        SCAResult closeModel();

        /// <summary>
        /// Model closing is split across beforeModelClose, closeModel and closeModelWithoutDialog.
        /// Only the last of these returns a new model name.
        /// </summary>
        SCAResult beforeModelClose();

        SCAResult closeModelWithoutDialog(out string newModelName);

        SCAResult newDefaultModel(out string newModelName);

        SCAResult newDatabaseFolder(string projectPath, string projectName, out string newProjectName);

        void newModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void newDefaultModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void newDatabaseFolderSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void openModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void saveModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void saveModelAsSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void closeModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        void deleteModelSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        /// <summary>
        /// Each Macro member mirrors the parameters of its SCAResult counterpart but returns a
        /// string. Out parameters such as newProjectName still have to be assigned.
        /// </summary>
        string saveProjectAsMacro(string projectPath, string projectName, out string newProjectName);

        string newModelMacro(string modelPath, string modelName, out string newModelName);

        string openModelMacro(string modelFile);

        string saveModelMacro();

        string newDefaultModelMacro(out string newModelName);

        string newProjectMacro(string projectPath, string projectName, out string newProjectName);

        string openProjectMacro(string projectFile);

        string saveModelAsMacro(string modelPath, string modelName, out string newModelName);

        string defaultModelMacro(out string newModelName);

        string defaultProjectMacro(out string newProjectName);

        SCAResult showNewProjectDialog();

        SCAResult showOpenProjectDialog();

        SCAResult showSaveProjectAsDialog();

        SCAResult renameItem(SCA.PersistenceFW.CAEData.EntityReference itemRef, string name);

        /// <summary>
        /// A bool query paired with showFileExportDialog, separate from the dialog call itself.
        /// </summary>
        bool showFileExportDialogCanExecute();

        /// <summary>
        /// Names and values come back as two separate out sequences, one for names and one for
        /// values.
        /// </summary>
        SCAResult getUserAttributes(SCA.PersistenceFW.CAEData.EntityReference itemRef, out SCAUStringSequence userAttributeNames, out SCAAnySequence userAttributeValues);

        /// <summary>
        /// Set and delete take a list of entities, so one call can apply or remove the same named
        /// attribute across many entities. The value is an untyped SCAAny.
        /// </summary>
        SCAResult setUserAttribute(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities, string userAttributeName, SCAAny userAttributeValue);

        SCAResult deleteUserAttribute(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities, string userAttributeName);

        string getUserAttributesMacro(SCA.PersistenceFW.CAEData.EntityReference itemRef, out SCAUStringSequence userAttributeNames, out SCAAnySequence userAttributeValues);

        string setUserAttributeMacro(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities, string userAttributeName, SCAAny userAttributeValue);

        string deleteUserAttributeMacro(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities, string userAttributeName);

        SCAResult waitTillDone();

        /// <summary>
        /// Several model files go in as one sequence, and the resulting top-level entities come
        /// back as a mutable list through the out parameter.
        /// </summary>
        SCAResult importModel(SCAUStringSequence modelFiles, out SCA.PersistenceFW.CAEData.IEntityReferenceList topEntities);
    }

    /// <summary>
    /// Deletion commands. Each SCAResult operation here has an UndoInterface member returning an
    /// IURCommand, and only deleteEntities also has a SetContext hook.
    /// </summary>
    public interface IDestroyCommands : SCAIService
    {
        SCAResult deleteEntities(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities);

        void deleteEntitiesSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);

        string deleteEntitiesMacro(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities);

        IURCommand deleteEntitiesUndoInterface();

        SCAResult destroySelectedEntities();

        string destroySelectedEntitiesMacro();

        IURCommand destroySelectedEntitiesUndoInterface();

        /// <summary>
        /// markFlag is an extra switch that deleteEntities lacks.
        /// </summary>
        SCAResult deleteParts(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities, bool markFlag);

        IURCommand deletePartsUndoInterface();

        /// <summary>
        /// Unlike deleteEntitiesMacro, this Macro takes no parameters, so it does not mirror
        /// deleteParts' signature.
        /// </summary>
        string deletePartsMacro();
    }

    public interface IMeasureCommands : SCAIService
    {
        SCAResult distanceToSelectedEntities();
    }

    /// <summary>
    /// Creation takes a parent reference and a name and returns the new item's reference through
    /// out, in both the operation and its Macro twin.
    /// </summary>
    public interface ICreateAssemblyCommand : SCAIService
    {
        SCAResult createAssembly(SCA.PersistenceFW.CAEData.EntityReference parentRef, string name, out SCA.PersistenceFW.CAEData.EntityReference newItemRef);

        string createAssemblyMacro(SCA.PersistenceFW.CAEData.EntityReference parentRef, string name, out SCA.PersistenceFW.CAEData.EntityReference newItemRef);

        IURCommand createAssemblyUndoInterface();
    }

    public interface ICreatePartCommand : SCAIService
    {
        SCAResult createPart(SCA.PersistenceFW.CAEData.EntityReference parentRef, string name, out SCA.PersistenceFW.CAEData.EntityReference newItemRef);

        string createPartMacro(SCA.PersistenceFW.CAEData.EntityReference parentRef, string name, out SCA.PersistenceFW.CAEData.EntityReference newItemRef);

        IURCommand createPartUndoInterface();

        /// <summary>
        /// This interface has a SetContext hook, but ICreateAssemblyCommand does not.
        /// </summary>
        void createPartSetContext(ICmdProcessor iCmdProcessor, ICmdCommand iCmdCommand);
    }

    public interface IDragDropOnViewPortCommand : SCAIService
    {
        /// <summary>
        /// The preview payload is an untyped SCAAny, so its shape is not checked by the compiler.
        /// </summary>
        SCAResult setDragDropPreview(SCAAny previewData);
    }

    public interface IBulkReParentPartsAssemblies : SCAIService
    {
        /// <summary>
        /// All children in the const list are moved under the single newParent in one call, with a
        /// matching undo interface.
        /// </summary>
        SCAResult bulkReParentPartsAssemblies(SCA.PersistenceFW.CAEData.IEntityReferenceConstList childrenToBeReparented, SCA.PersistenceFW.CAEData.EntityReference newParent);

        IURCommand bulkReParentPartsAssembliesUndoInterface();
    }

    public interface IAutoColorCommand : SCAIService
    {
        SCAResult autoColor(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities);

        IURCommand autoColorUndoInterface();

        /// <summary>
        /// The pivot variant adds a contextId string ahead of the entity list and has its own undo
        /// interface.
        /// </summary>
        SCAResult autoColorPivot(string contextId, SCA.PersistenceFW.CAEData.IEntityReferenceConstList entities);

        IURCommand autoColorPivotUndoInterface();
    }

    public interface IEntityAttributeUpgrade : SCAIService
    {
        void setUpgradeStatus(bool needUpgrade);

        /// <summary>
        /// The status is returned through an out bool rather than as a return value.
        /// </summary>
        void getUpgradeStatus(out bool needUpgrade);
    }

    /// <summary>
    /// Mixed helpers: entity type tests on EntityReference, config lookups, trash-bin access, name
    /// validation, unit parsing and persistence-state setters.
    /// </summary>
    public interface IBaseCommonService : SCAIService
    {
        /// <summary>
        /// Yields two answers: the return value, and through out allowFWBroadcastPreDelete.
        /// </summary>
        bool isIEntityDeletable(IEntity iEntity, out bool allowFWBroadcastPreDelete);

        bool isAssembly(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isGeomtry(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isMesh(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isSheetBody(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isWireBody(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isSolidBody(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isAcronBody(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isPart(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isInstance(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isAssemblyInstance(SCA.PersistenceFW.CAEData.EntityReference entRef);

        bool isPartInstance(SCA.PersistenceFW.CAEData.EntityReference entRef);

        /// <summary>
        /// A setter and getter pair for a single bool.
        /// </summary>
        void setIsAnyToolOpened(bool opened);

        bool getIsAnyToolOpened();

        /// <summary>
        /// Config lookups are keyed by a string, return the value through out and return the status
        /// as SCAResult. The integer variant yields a long.
        /// </summary>
        SCAResult getBaseConfigBool(string envStrValue, out bool envBool);

        SCAResult getBaseConfigInt(string envStrValue, out long envInt);

        SCAResult getBaseConfigUString(string envStrValue, out string envStr);

        SCAResult getPersistenceObject(SCA.PersistenceFW.CAEData.EntityReference createERef, out SCA.PersistenceFW.CAEData.IPersistentObject pto);

        SCAITrashBin getTrashBinContainer();

        bool isInTrashBin(IEntity iEntity);

        /// <summary>
        /// excludedChar is a string, not a char. isFileSystemName is passed as a separate flag.
        /// </summary>
        SCAResult validateName(string name, bool isFileSystemName, string excludedChar);

        bool isIEntiySetReparent(IEntity iEntity);

        /// <summary>
        /// Tests a service against an SCAUUID, so callers can probe support before casting.
        /// </summary>
        bool isInterfaceImplemented(SCAIService sourceInterface, SCAUUID checkingUUID);

        bool exportIsDisabled();

        bool needClearUndoStackAfterDelete(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entRefs);

        /// <summary>
        /// The confirmed subset comes back as a new mutable list, separate from the const input
        /// list.
        /// </summary>
        void getConfirmedToBeDeletedEntities(SCA.PersistenceFW.CAEData.IEntityReferenceConstList selectedEntities, out SCA.PersistenceFW.CAEData.IEntityReferenceList confirmedToBeDeletedEntities);

        SCAResult clearUnitSystem();

        SCAResult parseUnitsString(string unitsStr, out UnitSystemData unitsSysData);

        SCAResult removeEmptyProjectsAndFolder();

        /// <summary>
        /// The state is a plain int with no enum, so values are not checked by the compiler. The
        /// project variant has the same shape.
        /// </summary>
        SCAResult setModelPersistenceState(int newState, string newModelName, bool closeSessionFile);

        SCAResult setProjectPersistenceState(int newState, string newProjectName, bool closeSessionFile);

        int getModelPersistenceStateEventId();

        /// <summary>
        /// Takes two EOM instances, a grouping flag and a double tolerance, and returns a
        /// DressupPairs value directly rather than an SCAResult.
        /// </summary>
        DressupPairs extractDressupPairs(IEOMInstance spAdamsEOMInstance, IEOMInstance spCADEOMInstance, bool ifGroup, double tolerance);

        /// <summary>
        /// The callback is an untyped native pointer, so the compiler checks nothing about its
        /// signature.
        /// </summary>
        SCAResult SetMDPDesignPartComboBoxDataServiceCallback(IntPtr callback);
    }

    /// <summary>
    /// Commands are looked up by plugin name and command name strings, with parameters in
    /// CmdParameters. The command object comes back rather than a status.
    /// </summary>
    public interface IBaseCommandScriptProxy : SCAIService
    {
        ICmdCommand execCommand(string pluginName, string commandName, CmdParameters parameters);

        SCAResult getEntitiesCentroid(SCA.PersistenceFW.CAEData.IEntityReferenceConstList entRefs, out EntitiesCentroidType entsCentroid);
    }

    public interface IBaseCommandTerminateConfirmation : SCAIService
    {
        SCAResult canTerminate();
    }

    /// <summary>
    /// Entity lifecycle: init takes a uint id, and release is a separate call. setIsRemoving takes
    /// no argument, and this interface offers no member to clear the removing flag.
    /// </summary>
    public interface IBaseEntity : IEntity, SCAIService
    {
        void init(uint entityId);

        void release();

        bool isRemoved();

        bool isRemoving();

        void setIsRemoving();

        /// <summary>
        /// state returns a plain int, and setInvalidState takes no argument.
        /// </summary>
        int state();

        void setInvalidState();

        void setName(string n);

        void setDescription(string us);

        string getDescription();

        /// <summary>
        /// An int tag with a setter and getter pair.
        /// </summary>
        void setMBTag(int tag);

        int getMBTag();

        void show();

        void hide();

        long getTimestamp();

        void invalidate();

        /// <summary>
        /// increaseBroken and decreaseBroken take the related entity as an argument and form a
        /// pair.
        /// </summary>
        void increaseBroken(IEntity spEntity);

        void decreaseBroken(IEntity spEntity);

        void buildDependency();
    }

    /// <summary>
    /// A change entry stores named SCAAny values. getChangeData reports through its bool return
    /// whether the name was present, and getFullChangeData returns everything as one SCAAny.
    /// </summary>
    public interface IBaseEntityChangeEntry : SCA.EOM.IEOMChangeEntry, SCAIService
    {
        void setRevisionNumber(SCA.EOM.IEOMObject spData);

        void addChangeData(string name, SCAAny anyValue);

        bool getChangeData(string name, out SCAAny anyValue);

        void getFullChangeData(out SCAAny anyValue);
    }

    public interface IBaseCoordSys : IEntity, SCAIService
    {
        /// <summary>
        /// One method both registers and removes, chosen by bRemove.
        /// </summary>
        bool registerCustomHighlightForCoordinateSystem(bool bRemove);

        SCAResult getCoordSysTransformation(out Transformation xform);

        void setDisplayRepTessellationChange(ddm.NodeTessellationChange whatTessChanged);
    }

    public interface IBaseCoordSysGroup : IEntity, SCAIService
    {
        /// <summary>
        /// Edit mode is entered with a long pick-filter client id, and exitReferenceSystemEditMode
        /// takes no arguments.
        /// </summary>
        void startReferenceSystemEditMode(long pickfilterClientId);

        void exitReferenceSystemEditMode();

        /// <summary>
        /// The new modifier hides a same-signature member inherited by this interface, so calls
        /// made through an IBaseCoordSysGroup reference bind to these declarations.
        /// </summary>
        new void enterEditMode();

        new void exitEditMode();
    }

    /// <summary>
    /// Property-manager style hooks: applyClicked and closeClicked, an apply-enabled flag with
    /// getter and setter, coordinate system data, and a native callback.
    /// </summary>
    public interface IBaseCoordSysPM : SCAIService
    {
        void applyClicked();

        void closeClicked();

        void setApply(bool enabled);

        bool getApply();

        /// <summary>
        /// Sets type, origin and a 3x3 matrix of direction cosines in one call, and
        /// setCoordSystemType changes the type alone.
        /// </summary>
        void setCoordSystemData(CoordSystemType csType, SCADouble3DPoint origin, SCADoubleMatrix33 dirCosines);

        void setCoordSystemType(CoordSystemType type);

        CoordSystemType getCoordSystemType();

        /// <summary>
        /// An untyped native pointer, as with SetMDPDesignPartComboBoxDataServiceCallback.
        /// </summary>
        void setW20Callback(IntPtr cb);

        void initialize();
    }

    /// <summary>
    /// A const string is embedded at compile time into every assembly that reads it, so changing it
    /// requires recompiling those consumers.
    /// </summary>
    public struct EventDomainName
    {
        public const string value = "FENLEVEL.BasePlugin.Events";
    }

    /// <summary>
    /// Every create member returns a plain SCAIService, so callers must cast to the interface they
    /// need, and the compiler cannot check that match. Most commands appear twice, as a plain and a
    /// Forwarded creator.
    /// </summary>
    public interface IBaseCommandFactory : SCAIService
    {
        SCAIService createDestroyCommands();

        SCAIService createDistanceCommands();

        SCAIService createCreateAssemblyCommand();

        SCAIService createCreatePartCommand();

        SCAIService createSetCurrentPartCommand();

        SCAIService createSetParentCommand();

        SCAIService createUniqueNameCommand();

        SCAIService createDragDropOnViewPortCommand();

        SCAIService createAutoColorCommand();

        SCAIService createSetHierarchicalAttributeCommand();

        SCAIService createSetPivotHACommand();

        SCAIService createSetPivotHAExCommand();

        SCAIService createShowFileExportDialogForwardedCommand();

        SCAIService createExportEntitiesForwardedCommand();

        SCAIService createDestroySelectedEntitiesForwardedCommand();

        SCAIService createDistanceToSelectedEntitiesForwardedCommand();

        SCAIService createDeleteEntitiesForwardedCommand();

        SCAIService createDeletePartsForwardedCommand();

        SCAIService createAutoColorForwardedCommand();

        SCAIService createAutoColorPivotForwardedCommand();

        SCAIService createSetHierarchicalAttributeForwardedCommand();

        SCAIService createInitDBSessionForwardedCommand();

        SCAIService createGetNewProjectNameForwardedCommand();

        SCAIService createNewProjectForwardedCommand();

        SCAIService createDefaultProjectForwardedCommand();

        SCAIService createSaveProjectAsForwardedCommand();

        SCAIService createOpenProjectForwardedCommand();

        SCAIService createUpdateProjectForwardedCommand();

        SCAIService createDeleteProjectForwardedCommand();

        SCAIService createNewModelForwardedCommand();

        SCAIService createDefaultModelForwardedCommand();

        SCAIService createSaveModelForwardedCommand();

        SCAIService createSaveModelAsForwardedCommand();

        SCAIService createOpenModelForwardedCommand();

        SCAIService createNewDefaultModelForwardedCommand();

        SCAIService createCloseModelForwardedCommand();

        SCAIService createBeforeModelCloseForwardedCommand();

        SCAIService createNewDatabaseFolderForwardedCommand();

        SCAIService createShowOpenProjectDialogForwardedCommand();

        SCAIService createShowNewProjectDialogForwardedCommand();

        SCAIService createShowSaveProjectAsDialogForwardedCommand();

        SCAIService createCreateAssemblyForwardedCommand();

        SCAIService createCreatePartForwardedCommand();

        SCAIService createSetCurrentPartForwardedCommand();

        SCAIService createSetParentForwardedCommand();

        SCAIService createUniqueNameForwardedCommand();

        SCAIService createSetPivotHAForwardedCommand();

        SCAIService createSetPivotHAPersistenceForwardedCommand();

        SCAIService createSetPivotHAWithDescriptionsForwardedCommand();

        SCAIService createSetPivotHAExForwardedCommand();

        SCAIService createSetPivotHAExPersistenceForwardedCommand();

        SCAIService createSetUserAttributeForwardedCommand();

        SCAIService createGetUserAttributesForwardedCommand();

        SCAIService createDeleteUserAttributeForwardedCommand();

        SCAIService createWaitTillDoneForwardedCommand();

        SCAIService createBindExpressionCommand();

        SCAIService createSetDesignPartCommand();

        SCAIService createSetDesignTargetCommand();

        SCAIService createImportModelForwardedCommand();
    }

    /// <summary>
    /// Accessors for the three script proxies and the command script proxy, each returned with its
    /// concrete interface type.
    /// </summary>
    public interface IBasePluginScriptProxy : SCAIService
    {
        IScriptModelProxy getScriptModelProxy();

        IScriptAssemblyProxy getScriptAssemblyProxy();

        IScriptPartProxy getScriptPartProxy();

        IBaseCommandScriptProxy getBaseCommandScriptProxy();
    }

    public interface IBaseCoordSysManager : IEntityManager, SCAIService
    {
        /// <summary>
        /// Coordinate systems are created, fetched or created integrated by name only.
        /// </summary>
        IBaseCoordSys create(string name);

        IBaseCoordSys get(string name);

        IBaseCoordSys createIntegrated(string name);
    }

    public interface IBaseCoordSysGroupManager : IEntityManager, SCAIService
    {
        IBaseCoordSysGroup create(string name);

        IBaseCoordSysGroup createSelf(string name);

        IBaseCoordSysGroup createIntegrated(string name);

        /// <summary>
        /// Takes the affected groups together with a sequence of old uint ids.
        /// </summary>
        void eomCoordSystemIdChanged(IEntities groups, SCAUInt32Sequence oldIds);
    }

    public interface IProjectManager : IEntityManager, SCAIService
    {
        /// <summary>
        /// The only manager here, apart from the coordinate system managers, that declares its own
        /// member.
        /// </summary>
        IProject getCurrentProject();
    }

    /// <summary>
    /// IProject and the manager interfaces below add no members, so they differ from their bases
    /// only in type identity.
    /// </summary>
    public interface IProject : IEntity, SCAIService
    {
    }

    public interface IModelManager : IEntityManager, SCAIService
    {
    }

    public interface IAssemblyManager : IEntityManager, SCAIService
    {
    }

    public interface IPartManager : IEntityManager, SCAIService
    {
    }

    public interface IInstanceManager : IEntityManager, SCAIService
    {
    }

    public interface IEntityLookupManager : SCAIService
    {
        string getManagerInterfaceName();

        string getSymbolName();

        /// <summary>
        /// Lookup by a single full-name string, returning an IEntity.
        /// </summary>
        IEntity getByFullName(string fullName);
    }

    /// <summary>
    /// Managers come in two forms: seven typed getters and six Svc getters returning SCAIService.
    /// There is no Svc form for the coordinate system group manager or the lookup manager.
    /// </summary>
    public interface IGetManagers : SCAIService
    {
        IProjectManager getProjectManager();

        IModelManager getModelManager();

        IAssemblyManager getAssemblyManager();

        IPartManager getPartManager();

        IBaseCoordSysManager getBaseCoordSysManager();

        IBaseCoordSysGroupManager getBaseCoordSysGroupManager();

        IInstanceManager getInstanceManager();

        SCAIService getProjectManagerSvc();

        SCAIService getModelManagerSvc();

        SCAIService getAssemblyManagerSvc();

        SCAIService getPartManagerSvc();

        SCAIService getBaseCoordSysManagerSvc();

        SCAIService getInstanceManagerSvc();

        IEntityLookupManager getEntityLookupManager();
    }

    public interface IScriptModelProxy : SCAIService
    {
        /// <summary>
        /// Script proxy calls select children by a scriptAPISignature string and return results
        /// through out with an SCAResult status.
        /// </summary>
        SCAResult getChildrenByScriptAPIName(string scriptAPISignature, IEntity ent, bool recursive, out IEntities childArray);

        SCAResult createEntityByScriptAPIName(string scriptAPISignature, IEntity parentEnt, string fullParentPath, string newEntName, out IEntity newEnt);

        SCAResult setParent(IEntity ent, IEntity parent);

        /// <summary>
        /// Resolves several path strings under one parent in one call.
        /// </summary>
        SCAResult getEntitiesByPathNames(IEntity spParent, SCAUStringSequence paths, out IEntities children);

        /// <summary>
        /// Database file names go in as a sequence, and top-level entities come back as IEntities.
        /// </summary>
        SCAResult importApexModel(SCAUStringSequence databaseFileNames, out IEntities topEntities);
    }

    public interface IScriptAssemblyProxy : SCAIService
    {
        SCAResult getChildrenByScriptAPIName(string scriptAPISignature, IEntity ent, bool recursive, out IEntities childArray);

        SCAResult getChildByScriptAPIName(string scriptAPISignature, IEntity ent, string childName, out IEntity child);
    }

    public interface IScriptPartProxy : SCAIService
    {
        /// <summary>
        /// Unlike the model and assembly proxies, the part variant has no recursive flag.
        /// </summary>
        SCAResult getChildrenByScriptAPIName(string scriptAPISignature, IEntity part, out IEntities childArray);

        SCAResult getChildByScriptAPIName(string scriptAPISignature, IEntity part, string childName, out IEntity child);

        SCAResult getEntities(IEntity part, bool bOnlyGeometryChildren, out IEntities childArray);

        /// <summary>
        /// The box is returned as separate min and max points through out.
        /// </summary>
        SCAResult getAxisAlignedBoundingBox(IEntity ent, out SCADouble3DPoint minPoint, out SCADouble3DPoint maxPoint);
    }

    public interface IScriptBrokerProxy : SCAIService
    {
        /// <summary>
        /// initialize takes language and kernel strings, and runInLineScript takes its own language
        /// along with a name and the script contents as an SCAStringSequence.
        /// </summary>
        SCAResult initialize(string language, string kernel);

        SCAResult terminate();

        SCAResult runScript(string uri);

        SCAResult runInLineScript(string language, string name, SCAStringSequence contents);

        /// <summary>
        /// Output is returned as a plain string rather than through SCAResult.
        /// </summary>
        string getOutput();
    }

    /// <summary>
    /// Each id struct exposes one const int named value. Consts are copied into referencing
    /// assemblies at compile time, so changing a value needs those consumers rebuilt.
    /// </summary>
    public struct BASE_MSG_AUTOCOLORCMD_DESCRIPTION
    {
        public const int value = 1102;
    }

    public struct BASE_MSG_DESTROYCOMMANDS_DESCRIPTION
    {
        public const int value = 500;
    }

    /// <summary>
    /// Deletion message ids run from 123 to 127, with a separate failure run from 450 to 453.
    /// </summary>
    public struct DELETE_OBJECTS
    {
        public const int value = 124;
    }

    public struct DELETE_PART_OF_OBJECTS
    {
        public const int value = 125;
    }

    public struct DELETE_OBJECTS_ALLFAILED
    {
        public const int value = 450;
    }

    public struct DELETE_SINGLE_TYPE_PARTIALOBJECTS
    {
        public const int value = 451;
    }

    public struct DELETE_OBJECTS_ALLFAILED_SINGLETYPE
    {
        public const int value = 452;
    }

    public struct DELETE_OBJECTS_SINGLEOBJECT_FAILED
    {
        public const int value = 453;
    }

    public struct DELETE_SINGLE_OBJECT
    {
        public const int value = 126;
    }

    public struct DELETE_SINGLE_TYPE_OBJECTS
    {
        public const int value = 127;
    }

    public struct DELETE_SINGLE_UNNAMED_OBJECT
    {
        public const int value = 123;
    }

    /// <summary>
    /// Error and message ids below share a low numeric range, and each value in this file is
    /// distinct.
    /// </summary>
    public struct BASE_ERR_PLUGINFW_FAILED
    {
        public const int value = 23;
    }

    public struct BASE_MSG_USER_CLOSED_DIALOG
    {
        public const int value = 49;
    }





    /// <summary>
    /// Add-part and add-assembly results use consecutive ids 50 to 53.
    /// </summary>
    public struct BASE_MSG_ADDPART_SUCCEEDED
    {
        public const int value = 50;
    }

    public struct BASE_MSG_ADDPART_FAILED
    {
        public const int value = 51;
    }

    public struct BASE_MSG_ADDASSEMBLY_SUCCEEDED
    {
        public const int value = 52;
    }

    public struct BASE_MSG_ADDASSEMBLY_FAILED
    {
        public const int value = 53;
    }

    public struct BASE_MSG_ASYNC_EXECUTION_MODE
    {
        public const int value = 56;
    }

    public struct BASE_ERR_TYPEREGSVC_FAILED
    {
        public const int value = 10;
    }

    public struct BASE_ERR_SELMGR_FAILED
    {
        public const int value = 20;
    }

    /// <summary>
    /// Project errors and messages occupy ids 61 and 72 through 84.
    /// </summary>
    public struct BASE_ERR_PROJECT_NAME_ALREDY_EXISTS
    {
        public const int value = 61;
    }

    public struct BASE_ERR_UPDATE_PROJECT_FAILED
    {
        public const int value = 72;
    }

    public struct BASE_ERR_PROJECT_UPDATE_UNNECESSARY
    {
        public const int value = 73;
    }

    public struct BASE_ERR_UNABLE_TO_UPDATE_PROJECT
    {
        public const int value = 74;
    }

    public struct BASE_MSG_PROJECT_UPDATE_SUCCESS
    {
        public const int value = 82;
    }

    public struct BASE_ERR_PROJECT_UPDATE_PLUGIN_ERROR
    {
        public const int value = 84;
    }

    public struct BASE_ERR_UNABLE_TO_OPEN_PROJECT
    {
        public const int value = 80;
    }

    public struct BASE_ERR_RENAME_PROJECT_FAILED
    {
        public const int value = 39;
    }

    public struct BASE_ERR_RENAME_MODEL_FAILED
    {
        public const int value = 40;
    }

    public struct BASE_ERR_SAVE_MODEL_FAILED
    {
        public const int value = 45;
    }

    public struct BASE_ERR_SAVE_MODEL_AS_FAILED
    {
        public const int value = 46;
    }

    /// <summary>
    /// Model message ids are grouped in tens from 1201 upward: 1201 to 1204, 1211 to 1214, 1221 to
    /// 1225, 1231 to 1235, and 1241 to 1243.
    /// </summary>
    public struct BASE_MSG_OPENED_MODEL
    {
        public const int value = 1201;
    }

    public struct BASE_MSG_OPEN_MODEL_FAILED
    {
        public const int value = 1202;
    }

    public struct BASE_MSG_OPENING_MODEL
    {
        public const int value = 1203;
    }

    public struct BASE_MSG_OPEN_MODEL_FAILED_REASON
    {
        public const int value = 1204;
    }

    public struct BASE_MSG_SAVING_MODEL
    {
        public const int value = 1211;
    }

    public struct BASE_MSG_SAVED_MODEL
    {
        public const int value = 1212;
    }

    public struct BASE_MSG_SAVE_MODEL_FAILED
    {
        public const int value = 1213;
    }

    public struct BASE_MSG_SAVE_MODEL_FAILED_REASON
    {
        public const int value = 1214;
    }

    public struct BASE_MSG_SAVING_AS_MODEL
    {
        public const int value = 1221;
    }

    public struct BASE_MSG_SAVED_AS_MODEL
    {
        public const int value = 1222;
    }

    public struct BASE_MSG_SAVE_MODEL_AS_FAILED
    {
        public const int value = 1223;
    }

    public struct BASE_MSG_SAVE_MODEL_AS_FAILED_REASON
    {
        public const int value = 1224;
    }

    public struct BASE_MSG_PROJECT_INVALID_SAVEAS_PATH
    {
        public const int value = 1225;
    }

    public struct BASE_MSG_NEW_MODEL
    {
        public const int value = 1231;
    }

    public struct BASE_MSG_NEW_MODEL_FAILED
    {
        public const int value = 1232;
    }

    public struct BASE_MSG_NEW_MODEL_FAILED_REASON
    {
        public const int value = 1233;
    }

    public struct BASE_MSG_NEW_PROJECT_FAILED
    {
        public const int value = 1234;
    }

    public struct BASE_MSG_NEW_PROJECT_FAILED_REASON
    {
        public const int value = 1235;
    }

    public struct BASE_MSG_CLOSED_MODEL
    {
        public const int value = 1241;
    }

    public struct BASE_MSG_CLOSE_MODEL_FAILED
    {
        public const int value = 1242;
    }

    public struct BASE_MSG_CLOSE_MODEL_FAILED_REASON
    {
        public const int value = 1243;
    }

    /// <summary>
    /// These ids are plain ints with no enum tying them together, so nothing checks that a value
    /// passed around belongs to this set.
    /// </summary>
    public struct CONTINUE
    {
        public const int value = 132;
    }

    public struct CLOSING_MODEL
    {
        public const int value = 138;
    }

    public struct EXITING_MODEL
    {
        public const int value = 139;
    }

    public struct CANCEL
    {
        public const int value = 108;
    }

    public struct DATABASE_NEEDS_UPDATE
    {
        public const int value = 114;
    }

    public struct BASE_ERR_UPDATE_EOM_FAILED
    {
        public const int value = 88;
    }

    public struct BASE_EXIT_CANCELED
    {
        public const int value = 150;
    }

    /// <summary>
    /// Command description ids are spaced by hundreds, with 901 following 900.
    /// </summary>
    public struct BASE_MSG_SET_CURR_PART_DESCRIPTION
    {
        public const int value = 900;
    }

    public struct BASE_MSG_SET_CURRDESIGN_PART_DESCRIPTION
    {
        public const int value = 901;
    }

    public struct BASE_MSG_CREATEPART_DESCRIPTION
    {
        public const int value = 800;
    }

    public struct BASE_MSG_CREATEASSEMBLY_DESCRIPTION
    {
        public const int value = 700;
    }

    public struct BASE_MSG_SET_PARENT_DESCRIPTION
    {
        public const int value = 1000;
    }

    /// <summary>
    /// These ids sit in the 20000 range, as 20000, 20010 and 20020.
    /// </summary>
    public struct BASE_MSG_ASSEMBLYSS_DESCRIPTION
    {
        public const int value = 20000;
    }

    public struct BASE_MSG_PARTSS_DESCRIPTION
    {
        public const int value = 20020;
    }

    public struct BASE_MSG_INSTANCESS_DESCRIPTION
    {
        public const int value = 20010;
    }

    public struct BASE_MSG_SETPIVOTHACMD_DESCRIPTION
    {
        public const int value = 1500;
    }

    public struct BASE_MSG_SETHIERARCHICALATTRIBUTECMD_DESCRIPTION
    {
        public const int value = 1400;
    }

    /// <summary>
    /// The last three ids follow on as 20022 to 20024.
    /// </summary>
    public struct BASE_WARNING_STUDENTEDITION_EXPORT_TITLE
    {
        public const int value = 20022;
    }

    public struct BASE_WARNING_STUDENTEDITION_EXPORT_MESSAGE
    {
        public const int value = 20023;
    }

    public struct BASE_WARNING_STUDENTEDITION_EXPORT_CONTINUE
    {
        public const int value = 20024;
    }
}
