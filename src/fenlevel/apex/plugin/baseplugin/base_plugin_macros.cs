using System.Runtime.InteropServices;
using SCA;
using SCA.PersistenceFW.CAEData;
using fenlevel.apex.appfw;

namespace fenlevel.apex.plugin.baseplugin
{
    /// <summary>
    /// Macros for the Base Plugin
    /// </summary>

    public struct PluginName { public const string value = @"FENLEVEL.BasePlugin"; }
    /// <summary>
    /// These message identifiers are not in ascending order by line.
    /// WARNING_CANNOT_DO_CURRENT_OPERATION is 133 and sits between 134 and 135, so a new identifier
    /// must be checked against every value in this file, not just its neighbours.
    /// </summary>
    public struct NEWING_MODEL { public const int value = 134; }
    public struct WARNING_CANNOT_DO_CURRENT_OPERATION { public const int value = 133; }
    public struct OPENING_MODEL { public const int value = 135; }
    public struct SAVING_MODEL { public const int value = 136; }
    public struct SAVING_AS_MODEL { public const int value = 137; }
    /// <summary>
    /// SAVE (107) and OK (109) share the 100–141 range with the save and close prompts below, so a
    /// value taken here can clash with a later group.
    /// </summary>
    public struct SAVE { public const int value = 107; }
    public struct YES { public const int value = 140; }
    public struct NO { public const int value = 141; }
    public struct OK { public const int value = 109; }

    // UnitDimension Definitions
    public struct UnitDimension_Str_Acceleration { public const string value = @"Acceleration"; }
    public struct UnitDimension_Str_Amount { public const string value = @"Amount"; }
    public struct UnitDimension_Str_Angle { public const string value = @"Angle"; }
    public struct UnitDimension_Str_AngularAcceleration { public const string value = @"AngularAcceleration"; }
    public struct UnitDimension_Str_AngularVelocity { public const string value = @"AngularVelocity"; }
    public struct UnitDimension_Str_Area { public const string value = @"Area"; }
    public struct UnitDimension_Str_AreaDensity { public const string value = @"AreaDensity"; }
    public struct UnitDimension_Str_AreaInertia { public const string value = @"AreaInertia"; }
    /// <summary>
    /// Comments and Label are listed among the unit dimensions even though they are not physical
    /// quantities. They follow the same naming rule as the rest.
    /// </summary>
    public struct UnitDimension_Str_Comments { public const string value = @"Comments"; }
    public struct UnitDimension_Str_Consistency { public const string value = @"Consistency"; }
    public struct UnitDimension_Str_Damping { public const string value = @"Damping"; }
    public struct UnitDimension_Str_Density { public const string value = @"Density"; }
    public struct UnitDimension_Str_DigitalStorage { public const string value = @"DigitalStorage"; }
    public struct UnitDimension_Str_DynamicViscosity { public const string value = @"DynamicViscosity"; }
    public struct UnitDimension_Str_ElectricCurrent { public const string value = @"ElectricCurrent"; }
    public struct UnitDimension_Str_Energy { public const string value = @"Energy"; }
    public struct UnitDimension_Str_Force { public const string value = @"Force"; }
    public struct UnitDimension_Str_Frequency { public const string value = @"Frequency"; }
    public struct UnitDimension_Str_Heat { public const string value = @"Heat"; }
    public struct UnitDimension_Str_HeatFlux { public const string value = @"HeatFlux"; }
    public struct UnitDimension_Str_HeatGenerationRate { public const string value = @"HeatGenerationRate"; }
    public struct UnitDimension_Str_HeatTransferCoeff { public const string value = @"HeatTransferCoeff"; }
    public struct UnitDimension_Str_HeatTransferRate { public const string value = @"HeatTransferRate"; }
    public struct UnitDimension_Str_Inertia { public const string value = @"Inertia"; }
    public struct UnitDimension_Str_InertiaPerUnitLength { public const string value = @"InertiaPerUnitLength"; }
    public struct UnitDimension_Str_Label { public const string value = @"Label"; }
    public struct UnitDimension_Str_LatentHeat { public const string value = @"LatentHeat"; }
    public struct UnitDimension_Str_Length { public const string value = @"Length"; }
    public struct UnitDimension_Str_LineDensity { public const string value = @"LineDensity"; }
    public struct UnitDimension_Str_Luminosity { public const string value = @"Luminosity"; }
    public struct UnitDimension_Str_Mass { public const string value = @"Mass"; }
    public struct UnitDimension_Str_Pressure { public const string value = @"Pressure"; }
    public struct UnitDimension_Str_SpecificHeat { public const string value = @"SpecificHeat"; }
    public struct UnitDimension_Str_Stiffness { public const string value = @"Stiffness"; }
    public struct UnitDimension_Str_Strain { public const string value = @"Strain"; }
    public struct UnitDimension_Str_Temperature { public const string value = @"Temperature"; }
    public struct UnitDimension_Str_ThermalConductivity { public const string value = @"ThermalConductivity"; }
    public struct UnitDimension_Str_ThermalExpansionCoeff { public const string value = @"ThermalExpansionCoeff"; }
    public struct UnitDimension_Str_Time { public const string value = @"Time"; }
    public struct UnitDimension_Str_Torque { public const string value = @"Torque"; }
    public struct UnitDimension_Str_TorsionDamping { public const string value = @"TorsionDamping"; }
    public struct UnitDimension_Str_TorsionStiffness { public const string value = @"TorsionStiffness"; }
    public struct UnitDimension_Str_Velocity { public const string value = @"Velocity"; }
    public struct UnitDimension_Str_Volume { public const string value = @"Volume"; }
    public struct UnitDimension_Str_WarpingCoeff { public const string value = @"WarpingCoeff"; }

    /// <summary>
    /// The removal and disabled-operation messages fill 300–313 in title and message pairs. Each
    /// TITLE_ value is even and the MSG_ value after it is the next odd number, for example 302 and
    /// 303.
    /// </summary>
    public struct REMOVE_CONFIRM_DIALOG_YES { public const int value = 300; }
    public struct REMOVE_CONFIRM_DIALOG_NO { public const int value = 301; }
    public struct TITLE_DELETION_DISABLED { public const int value = 302; }
    public struct MSG_DELETION_DISABLED { public const int value = 303; }
    public struct TITLE_CREATEPART_DISABLED { public const int value = 304; }
    public struct MSG_CREATEPART_DISABLED { public const int value = 305; }
    public struct TITLE_CREATEASSEMBLY_DISABLED { public const int value = 306; }
    public struct MSG_CREATEASSEMBLY_DISABLED { public const int value = 307; }
    public struct TITLE_REPARENT_DISABLED { public const int value = 308; }
    public struct MSG_REPARENT_DISABLED { public const int value = 309; }
    public struct TITLE_CUT_DISABLED { public const int value = 310; }
    public struct MSG_CUT_DISABLED { public const int value = 311; }
    public struct TITLE_PASTE_DISABLED { public const int value = 312; }
    public struct MSG_PASTE_DISABLED { public const int value = 313; }


    /// <summary>
    /// The values 101–106 and 110–119 interleave with SAVE (107), OK (109) and
    /// MODEL_HAS_UNSAVED_DATA (100) elsewhere in this file, so a new value needs a check across the
    /// whole file.
    /// </summary>
    public struct SAVE_BEFORE_CLOSE_QUESTION { public const int value = 101; }
    public struct YES_SAVE { public const int value = 102; }
    public struct NO_DISCARD { public const int value = 103; }
    public struct SAVE_MODEL_AS { public const int value = 105; }
    public struct SAVE_CURRENT_MODEL_AS { public const int value = 106; }
    /// <summary>
    /// KILL_ANALYSIS_QUESTION and its answers use 57–59, below every other message block here.
    /// </summary>
    public struct KILL_ANALYSIS_QUESTION { public const int value = 57; }
    public struct YES_KILL { public const int value = 58; }
    public struct NO_WAIT { public const int value = 59; }
    public struct PROJECT_CONTAINS_MODELS { public const int value = 110; }
    public struct REALLY_DELETE { public const int value = 111; }
    public struct YES_DELETE { public const int value = 112; }
    public struct UPDATE_DATABASE_QUESTION { public const int value = 115; }
    public struct YES_UPDATE { public const int value = 116; }
    public struct NO_DONT_OPEN { public const int value = 117; }
    public struct NO_UPDATE_PERFORMED { public const int value = 118; }
    public struct UPDATE_PERFORMED { public const int value = 119; }

    /// <summary>
    /// SAME_NAME_EXIST (130) and SAME_NAME_EXIST_MSG_CLU (131) sit just below
    /// WARNING_CANNOT_DO_CURRENT_OPERATION (133), with CONTINUE (132) between them.
    /// </summary>
    public struct SAME_NAME_EXIST { public const int value = 130; }
    public struct SAME_NAME_EXIST_MSG_CLU { public const int value = 131; }

    /// <summary>
    /// These two questions use 400 and 410, apart from the 300 block of disabled operations.
    /// </summary>
    public struct UPDATE_DATABASE_QUESTION_AFTERGRIZZLY { public const int value = 400; }
    public struct UPDATE_DATABASE_UNRELEASEDDATABASE_QUESTION { public const int value = 410; }

    /// <summary>
    /// Script result messages use 200–204. They sit above the 1xx save and project prompts and
    /// below the 3xx removal prompts.
    /// </summary>
    public struct SCRIPT_EXECUTION_SUCCEEDED { public const int value = 200; }
    public struct SCRIPT_EXECUTION_FAILED { public const int value = 201; }
    public struct SCRIPT_EXECUTION_SUCCEEDED_OUTPUT_MSG { public const int value = 202; }
    public struct SCRIPT_EXECUTION_FAILED_OUTPUT_MSG { public const int value = 203; }
    public struct SCRIPT_EXECUTION_FAILED_UNKNOWN_ERROR { public const int value = 204; }

    /// <summary>
    /// The reparent messages come in matching pairs. Each *_FAILED value is its success value plus
    /// 3, for example 151 and 154.
    /// </summary>
    public struct REPARENT_SINGLE_OBJECT { public const int value = 151; }
    public struct REPARENT_SINGLE_TYPE_OBJECTS { public const int value = 152; }
    public struct REPARENT_OBJECTS { public const int value = 153; }

    public struct REPARENT_SINGLE_OBJECT_FAILED { public const int value = 154; }
    public struct REPARENT_SINGLE_TYPE_OBJECTS_FAILED { public const int value = 155; }
    public struct REPARENT_OBJECTS_FAILED { public const int value = 156; }

    /// <summary>
    /// With 100, MODEL_HAS_UNSAVED_DATA sits at the lowest value of the 1xx block, just before
    /// SAVE_BEFORE_CLOSE_QUESTION (101).
    /// </summary>
    public struct MODEL_HAS_UNSAVED_DATA { public const int value = 100; }

    /// <summary>
    /// Each OBJINT_ string is a fully qualified interface name in this namespace. A SYMNAME_
    /// partner, where there is one, is the same name without the namespace and the leading I, for
    /// example IProject and Project.
    /// </summary>
    public struct OBJINT_PROJECT { public const string value = @"fenlevel.apex.plugin.baseplugin.IProject"; }
    public struct OBJINT_MODEL { public const string value = @"fenlevel.apex.plugin.baseplugin.IModel"; }
    public struct SYMNAME_PROJECT { public const string value = @"Project";}
    public struct SYMNAME_MODEL { public const string value = @"Model";}
    public struct OBJINT_ASSEMBLY { public const string value = @"fenlevel.apex.plugin.baseplugin.IAssembly"; }
    public struct SYMNAME_ASSEMBLY { public const string value = @"Assembly"; }
    public struct OBJINT_PART { public const string value = @"fenlevel.apex.plugin.baseplugin.IPart"; }
    public struct SYMNAME_PART { public const string value = @"Part"; }
    public struct OBJINT_EXPRESSIONENTITY { public const string value = @"fenlevel.apex.plugin.baseplugin.IExpressionEntity"; }
    public struct SYMNAME_EXPRESSIONENTITY { public const string value = @"ExpressionEntity"; }
    public struct OBJINT_ENTITYPROXY { public const string value = @"fenlevel.apex.plugin.baseplugin.IEntityProxy"; }
    public struct SYMNAME_ENTITYPROXY { public const string value = @"EntityProxy"; }

    /// <summary>
    /// The coordinate system symbolic names keep the Base prefix of their interfaces, for example
    /// IBaseCoordSys and BaseCoordSys.
    /// </summary>
    public struct OBJINT_COORDSYS { public const string value = @"fenlevel.apex.plugin.baseplugin.IBaseCoordSys"; }
    public struct SYMNAME_COORDSYS { public const string value = @"BaseCoordSys"; }
    public struct OBJINT_COORDSYSGROUP { public const string value = @"fenlevel.apex.plugin.baseplugin.IBaseCoordSysGroup"; }
    public struct SYMNAME_COORDSYSGROUP { public const string value = @"BaseCoordSysGroup"; }

    /// <summary>
    /// The glyph interfaces have no SYMNAME_ partner in this file, unlike the other OBJINT_
    /// entries.
    /// </summary>
    public struct OBJINT_GLYPHCOMPONENT { public const string value = @"fenlevel.apex.plugin.baseplugin.IGlyphComponent"; }
    public struct OBJINT_GLYPHGROUP { public const string value = @"fenlevel.apex.plugin.baseplugin.IGlyphGroup"; }
    public struct OBJINT_GLYPHXYZAXISCOMPONENT { public const string value = @"fenlevel.apex.plugin.baseplugin.IGlyphXYZAxisComponent"; }
    public struct OBJINT_INSTANCE { public const string value = @"fenlevel.apex.plugin.baseplugin.IInstance"; }
    public struct SYMNAME_INSTANCE { public const string value = @"Instance"; }

    //! Managers' interface names: to expose the managers containing 
    // these type of objects.
    public struct MGRINT_ASSEMBLY { public const string value = @"fenlevel.apex.plugin.baseplugin.IAssemblyManager"; }
    /// <summary>
    /// Each MGRINT_ value is the matching OBJINT_ interface name with Manager added, for example
    /// IBaseCoordSys and IBaseCoordSysManager. A renamed entity interface needs its manager string
    /// changed too.
    /// </summary>
    public struct MGRINT_COORDSYS { public const string value = @"fenlevel.apex.plugin.baseplugin.IBaseCoordSysManager"; }
    public struct MGRINT_COORDSYSGROUP { public const string value = @"fenlevel.apex.plugin.baseplugin.IBaseCoordSysGroupManager"; }
    public struct MGRINT_ENTITYPROXY { public const string value = @"fenlevel.apex.plugin.baseplugin.IEntityProxyManager"; }
    public struct MGRINT_EXPRESSIONENTITY { public const string value = @"fenlevel.apex.plugin.baseplugin.IExpressionEntityManager"; }
    public struct MGRINT_GLYPHGROUP { public const string value = @"fenlevel.apex.plugin.baseplugin.IGlyphGroupManager"; }
    public struct MGRINT_INSTANCE { public const string value = @"fenlevel.apex.plugin.baseplugin.IInstanceManager"; }
    public struct MGRINT_MODEL { public const string value = @"fenlevel.apex.plugin.baseplugin.IModelManager"; }
    public struct MGRINT_PART { public const string value = @"fenlevel.apex.plugin.baseplugin.IPartManager"; }
    public struct MGRINT_PROJECT { public const string value = @"fenlevel.apex.plugin.baseplugin.IProjectManager"; }

    // RootCoordSystem stuff

    public struct RootCoordSystemName { public const string value = @"User Coordinate System"; }
    public struct RootCoordSystemGroupName { public const string value = @"User Coordinate System Group"; }

    /// <summary>
    /// A limit of 128 is an int, so callers compare it against a string length in characters.
    /// </summary>
    public struct MAX_MODEL_NAME_LENGTH { public const int value = 128; }


    // Type names for upadting project version 
    public struct TYPENAME_GLYPHCOMPONENT_ENTITY { public const string value = @"Simulation.GlyphComponent"; }
    public struct TYPENAME_GLYPHCOMPONENT_ENTITYMANAGER { public const string value = @"Simulation.GlyphComponentEntityManager"; }
    public struct TYPENAME_GLYPHGROUP_ENTITY { public const string value = @"Simulation.GlyphGroup"; }
    public struct TYPENAME_GLYPHGROUP_ENTITYMANAGER { public const string value = @"Simulation.GlyphGroupEntityManager"; }
    public struct TYPENAME_GLYPHXYZAXISCOMPONENT_ENTITY { public const string value = @"Simulation.GlyphXYZAxisComponent"; }
    public struct TYPENAME_GLYPHXYZAXISCOMPONENT_ENTITYMANAGER { public const string value = @"Simulation.GlyphXYZAxisComponentEntityManager"; }

    /// <summary>
    /// The three coordinate system variants share the prefix "Simulation.CoordSystem." and differ
    /// only in the last segment.
    /// </summary>
    public struct TYPENAME_COORDSYSGROUP { public const string value = @"Simulation.CoordSystemGroup"; }
    public struct TYPENAME_COORDSYS_CARTESIAN { public const string value = @"Simulation.CoordSystem.Cartesian"; }
    public struct TYPENAME_COORDSYS_CYLINDRICAL { public const string value = @"Simulation.CoordSystem.Cylindrical"; }
    public struct TYPENAME_COORDSYS_SPHERICAL { public const string value = @"Simulation.CoordSystem.Spherical"; }
    public struct TYPENAME_EXPRESSION_ENTITY { public const string value = @"Simulation.ExpressionEntity"; }
    public struct TYPENAME_EXPRESSION_ENTITYMANAGER { public const string value = @"Simulation.ExpressionEntityManager"; }
    public struct TYPENAME_ENTITYPROXY_ENTITY { public const string value = @"Simulation.EntityProxy"; }
    public struct TYPENAME_ENTITYPROXY_ENTITYMANAGER { public const string value = @"Simulation.EntityProxyManager"; }

    /// <summary>
    /// Sequential layout with Pack = 8 fixes the field order for marshaling, so name, type and
    /// value must stay in this order or native code will read the wrong fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct UserAttrProxy
    {
        /// <summary>
        /// The three fields are all strings, so each one is marshaled on its own and none is shared
        /// with the native side.
        /// </summary>
        public string name;
        public string type;
        public string value;
    }

    /// <summary>
    /// The dialog works on the entity list given to initialize, which comes before getAttributes or
    /// updateAttributes. The clear method resets that state.
    /// </summary>
    public interface IUserAttributesDialogPM : SCAIService
    {
        void initialize(IEntityReferenceConstList entities);
        void clear();

        UserAttrs getAttributes();

        void updateAttributes(UserAttrs newAttrs);
    }

    /// <summary>
    /// When IsNameUnique finds the name taken, it returns a different name through promotedName.
    /// The childRef argument identifies the entity being named.
    /// </summary>
    public interface IUniqueNameCommand : SCAIService
    {
        /// <summary>
        /// This command summary sees if the newName is unique and
        /// puts forward a promotedName if not.
        /// </summary>
        SCAResult IsNameUnique(IEntityReferenceConstList parentList, string newName, EntityReference childRef, out string promotedName);
    }

    /// <summary>
    /// Like the other command interfaces here, this one pairs the action with a method that returns
    /// a macro string and a method that returns its undo command.
    /// </summary>
    public interface ISetCurrentPartCommand : SCAIService
    {
        /// <summary>
        /// This command summary simply sets the current Part in this Project according to
        /// itemRef to CurrentPart i.e. create a new currentpartchangedEvent
        /// </summary>
        SCAResult setCurrentPart(EntityReference itemRef);

        string setCurrentPartMacro(EntityReference itemRef);

        IURCommand setCurrentPartUndoInterface();
    }

    /// <summary>
    /// When applyToAllDescendants is true, the attribute also goes to the children of each input
    /// entity, not just the listed ones.
    /// </summary>
    public interface ISetHierarchicalAttributeCommand : SCAIService
    {
        /// <summary>
        /// This command summary sets a user-defined attribute for a collection of FENLEVEL.BasePlugin Entities.
        /// An undo callback is provided just in case of further use.
        /// </summary>
        SCAResult setHierarchicalAttribute(IEntityReferenceConstList inputRefs, string attrName, SCAAny attrValue, bool applyToAllDescendants);

        string setHierarchicalAttributeMacro(IEntityReferenceConstList inputRefs, string attrName, SCAAny attrValue, bool applyToAllDescendants);

        IURCommand setHierarchicalAttributeUndoInterface();
    }

    /// <summary>
    /// The reparented children join the command's active transaction, so undo through
    /// setParentUndoInterface covers them.
    /// </summary>
    public interface ISetParentCommand : SCAIService
    {
        /// <summary>
        /// This command summary sets the the parent of childrenToBeReparented to newParent and 
        /// adds the childrenToBeReparented to the command active transaction.
        /// </summary>
        SCAResult setParent(IEntityReferenceConstList childrenToBeReparented, EntityReference newParent);

        string setParentMacro(IEntityReferenceConstList childrenToBeReparented, EntityReference newParent);

        IURCommand setParentUndoInterface();
    }

    /// <summary>
    /// Each set variant has its own undo interface. The Persistence variants also have a Macro
    /// form, while setPivotHA and setPivotHAWithDescriptions do not.
    /// </summary>
    public interface ISetPivotHACommand : SCAIService
    {
        /// <summary>
        /// This command summary sets the Pivot HA of inputEntitis in context of pivotContextId to newValue i.e. create a new HAChangedEvent
        /// The input entitis may have those by pivotName :attrName for those kind of entities with pivotName: attribute
        /// The input entitis may have those by TypeName: attrName for those kind of entities with _TypeName 
        /// and those entities have not pivotName attribute
        /// </summary>
        SCAResult setPivotHA(string pivotContextId, SCAAny inputEntitis, string attrName, SCAAny attrValue, bool applyToAllDescendants);

        IURCommand setPivotHAUndoInterface();

        SCAResult setPivotHAPersistence(string pivotContextId, SCAAny inputEntitis, string attrName, SCAAny attrValue, bool applyToAllDescendants);

        string setPivotHAPersistenceMacro(string pivotContextId, SCAAny inputEntitis, string attrName, SCAAny attrValue, bool applyToAllDescendants);

        IURCommand setPivotHAPersistenceUndoInterface();

        SCAResult setPivotHAWithDescriptions(string pivotContextId, SCAAny inputEntitis, string attrName, SCAAny attrValue, bool applyToAllDescendants, SCAUStringSequence descriptions);

        IURCommand setPivotHAWithDescriptionsUndoInterface();

        SCAResult setPivotHAPersistenceWithDescriptions(string pivotContextId, SCAAny inputEntitis, string attrName, SCAAny attrValue, bool applyToAllDescendants, SCAUStringSequence descriptions);

        string setPivotHAPersistenceWithDescriptionsMacro(string pivotContextId, SCAAny inputEntitis, string attrName, SCAAny attrValue, bool applyToAllDescendants, SCAUStringSequence descriptions);

        IURCommand setPivotHAPersistenceWithDescriptionsUndoInterface();
    }

    /// <summary>
    /// This interface takes a single TupleAttributeDataSequence instead of the separate context,
    /// entity, name and value arguments of ISetPivotHACommand.
    /// </summary>
    public interface ISetPivotHAExCommand : SCAIService
    {
        /// <summary>
        /// This command summary sets the Pivot HA of inputEntitis in context of pivotContextId to newValue i.e. create a new HAChangedEvent
        /// The input entitis may have those by pivotName :attrName for those kind of entities with pivotName: attribute
        /// The input entitis may have those by TypeName: attrName for those kind of entities with _TypeName 
        /// and those entities have not pivotName attribute
        /// </summary>
        SCAResult setPivotHAEx(TupleAttributeDataSequence attributeDataSeq);

        IURCommand setPivotHAExUndoInterface();

        /// <summary>
        /// This call limitss the attributeDataSeq[i].attributes to contain only input field elements
        /// </summary>
        SCAResult setPivotHAExPersistence(TupleAttributeDataSequence attributeDataSeq);

        string setPivotHAExPersistenceMacro(TupleAttributeDataSequence attributeDataSeq);

        IURCommand setPivotHAExPersistenceUndoInterface();
    }

    /// <summary>
    /// Name-changing calls either return a unique name through an out or ref parameter or keep the
    /// one given, so callers must use the returned name and not the one they asked for.
    /// </summary>
    public interface SCAIModelManagement : SCAIService
    {
        /// <summary>
        /// Complete the initialization of the DBSession created by the cachedDBSessionCreator.
        /// Called as cetus start.
        /// </summary>
        SCAResult initDBSession();

        /// <summary>
        /// This command summary creates a new project. This action also creates a new model within the project
        /// and a root Part within the model. It makes sure the new project has a unique name, or if not it will
        /// return a unique one.
        /// </summary>
        SCAResult newProject(string projectName, out string newProjectName);

        /// <summary>
        /// This call renames an already opened project. It makes sure the new name is unique, or else will
        /// set newName to a unique one.
        /// </summary>
        SCAResult renameProject(string projectName, ref string newProjectName);

        /// <summary>
        /// This command summary opens an existing project to work on\n
        /// <param name="projectName">the name of the project resource to open</param>
        /// </summary>
        SCAResult openProject(string projectName);

        /// <summary>
        /// This command summary deletes an already opened project.
        /// </summary>
        SCAResult deleteProject(string projectName);

        /// <summary>
        /// This command summary updates an already opened project files, save to dbs and fs.
        /// </summary>
        SCAResult saveProjectAs(string projectName, out string newProjectName);

        /// <summary>
        /// This command summary saveAndRenames an already opened project files to a new project name, save to dbs and fs.
        /// </summary>
        SCAResult saveAndRename(string projectName);

        /// <summary>
        /// This command summary upgrades a project file to the given (or higher) version.
        /// </summary>
        SCAResult updateProject(string projectFile, ApplicationPersistenceVersion updateToVersion);

        /// <summary>
        /// This command summary copies a project file to a path/projectfilename as newProjectName.
        /// The current open model (and project) will be used to perform the copy. All models will
        /// be copied.
        /// </summary>
        SCAResult copyProject(string projectFile, string newProjectName, string newProjectPath);

        /// <summary>
        /// This command summary creates a new model under the current opened project,
        /// say projectX. This action also creates a root Part within the model.It makes sure
        /// there is no other model called modelName under projectX, or if not it will
        /// return a unique one.
        /// </summary>
        SCAResult newModel(string modelName, out string newModelName);

        /// <summary>
        /// This call renames an already opened model. It makes sure the new name is unique, or else will
        /// set newName to a unique one.
        /// </summary>
        SCAResult renameModel(string modelName, ref string newModelName);

        /// <summary>
        /// This command summary opens an existing model to work on\n
        /// <param name="modelName">the name of the model resource to open</param>
        /// </summary>
        SCAResult openModel(string modelName);

        /// <summary>
        /// This command summary deletes an already opened model.
        /// </summary>
        SCAResult deleteModel(string modelName);

        /// <summary>
        /// A more rapid way to save a model given its name. The method finds the model and then opens it and saves it.
        /// </summary>
        SCAResult saveModelAs(string modelName, out string newModelName);

        /// <summary>
        /// This command summary stores a copy of the current project to an alternative project and reopens (switches to) that new one.\n
        /// </summary>
        SCAResult saveModel();

        /// <summary>
        /// This command summary closes the current project and calls the post close actions
        /// </summary>
        SCAResult closeCurrentModel();

        /// <summary>
        /// This overload takes an explicit persistence session, while closeCurrentModel acts on the
        /// current one.
        /// </summary>
        SCAResult closeModel(IPersistenceSession session);

        /// <summary>
        /// This presumably follows the same rule as getNewModelName below, returning a different
        /// name when the proposed project name is already in use.
        /// </summary>
        SCAResult getNewProjectName(string proposedProjectName, out string newProjectName);

        /// <summary>
        /// This command summary gets a new model name from a proposed one. If the proposed one exists
        /// it comes forward with another one.
        /// </summary>
        SCAResult getNewModelName(string proposedModelName, out string newModelName);

        /// <summary>
        /// This command summary returns the list of all models in a given project file. Given the projectName
        /// ( a file containing a project) this command summary will return the list of all the models
        /// that this project contains. If the models are .caemodeld because they weren't opened they will be.
        /// </summary>
        SCAResult getProjectModels(string projectName, out ModelSpecificationSequence models);

        /// <summary>
        /// One call returns the version as an ApplicationPersistenceVersion, as a double and as an
        /// index, together with the edition, folder and path.
        /// </summary>
        SCAResult getProjectFileVersionInfo(string projectFile, out ApplicationPersistenceVersion projectVersion,
                                                                out double fProjectVersion,
                                                                out string projectEdition,
                                                                out string projectFolder,
                                                                out string projectPath,
                                                                out uint versionIndex);

        /// <summary>
        /// The new assembly is created under parentRef, and its reference comes back through
        /// newItemRef.
        /// </summary>
        SCAResult createAssembly(EntityReference parentRef, string name, out EntityReference newItemRef);

        SCAResult createPart(EntityReference parentRef, string name, out EntityReference newItemRef);

        /// <summary>
        /// This is the same as createPart except for the event, which its name says is not raised,
        /// so listeners that rely on part creation events are not told.
        /// </summary>
        SCAResult createPartNoEvent(EntityReference parentRef, string name, out EntityReference newItemRef);

        SCAResult renameItem(EntityReference itemRef, string name);

        SCAResult setCurrentPart(EntityReference itemRef);

        void registerEntity();

        SCAResult initializeInstanceData(EntityReference parentRef, EntityReference instanceRef, string name);

        SCAResult loadInstanceData(EntityReference instanceRef);

        SCAResult getProjectMission(string projectFile, out string projectMission);

        SCAResult setProjectMission(string projectMission);

        SCAResult importModel(string modelFile, out IEntityReferenceList topEntities);
    }

    /// <summary>
    /// This is a callback for loading instance data. Its loadInstanceData signature matches the one
    /// on SCAIModelManagement.
    /// </summary>
    public interface SCAILoadInstanceDataCallBack : SCAIService
    {
        SCAResult loadInstanceData(EntityReference instanceRef);
    }

    public interface SCAIBasePluginPM : SCAIService
    {
        IPresentationModel getCurrentBaseCommandPM();
    }
}
