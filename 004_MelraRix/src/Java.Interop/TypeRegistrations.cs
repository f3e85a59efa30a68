/*
 * Maps Java classes in nineteen JNI package paths to managed types for the Java interop runtime.
 * RegisterPackages gives TypeManager the package names and one lookup delegate per package,
 * matched by position. When a delegate gets a JNI class name, it builds its package's string table
 * on first use and stores it in a static field. It then passes that table to Lookup, which asks
 * TypeManager.LookupTypeMapping for the paired managed name and turns that name into a Type. A
 * table stays null until its package is first queried, so packages that are never asked about are
 * never built.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	/// <summary>
	/// Has only static members, and nothing in the class creates an instance of it. Its tables are
	/// shared by every caller in the process.
	/// </summary>
	class __TypeRegistrations {

		/// <summary>
		/// Each package has one lazily built table, paired with the lookup method of the same
		/// suffix. Each entry is a string made of a JNI class name, a colon, then a managed type
		/// name. A null field means that package has not been queried yet.
		/// </summary>
		static string[] package_sdk_melrarix_mappings;
		static string[] package_sdk_melrarix_actions_mappings;
		static string[] package_sdk_melrarix_actions_configurations_mappings;
		static string[] package_sdk_melrarix_actions_handlers_mappings;
		static string[] package_sdk_melrarix_actions_visual_manipulation_mappings;
		static string[] package_sdk_melrarix_activities_mappings;
		static string[] package_sdk_melrarix_events_mappings;
		static string[] package_sdk_melrarix_listeners_mappings;
		static string[] package_sdk_melrarix_listeners_views_mappings;
		static string[] package_sdk_melrarix_logging_mappings;
		static string[] package_sdk_melrarix_network_mappings;
		static string[] package_sdk_melrarix_network_interfaces_mappings;
		static string[] package_sdk_melrarix_network_responses_mappings;
		static string[] package_sdk_melrarix_network_responses_validators_mappings;
		static string[] package_sdk_melrarix_utilities_script_mappings;
		static string[] package_sdk_melrarix_views_custom_mappings;
		static string[] package_sdk_melrarix_views_inserts_mappings;
		static string[] package_sdk_melrarix_views_listener_mappings;
		/// <summary>
		/// Each field is written only by its own lookup method, and nothing here resets it. Once a
		/// table is built, it is reused for every later lookup in that package.
		/// </summary>
		static string[] package_sdk_melrarix_views_video_mappings;
		
		
		/// <summary>
		/// Must run before the runtime maps any class in these packages, because until then
		/// TypeManager holds no delegates for them. The two arrays are parallel: the package at
		/// index i is served by the converter at index i. Adding, removing or reordering a package
		/// therefore means editing both arrays at the same index. For example, index 9 pairs
		/// sdk/insert/io/logging with lookup_sdk_melrarix_logging_package.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Package names use the slash-separated JNI form with no trailing slash. Sub-packages
			// such as sdk/insert/io/actions are listed as packages in their own right. Each table
			// holds only classes whose path sits directly in its own package.
			TypeManager.RegisterPackages (new string [] {
				"sdk/insert/io", "sdk/insert/io/actions",
				"sdk/insert/io/actions/configurations",
				"sdk/insert/io/actions/handlers",
				"sdk/insert/io/actions/visual_manipulation",
				"sdk/insert/io/activities", "sdk/insert/io/events",
				"sdk/insert/io/listeners",
				"sdk/insert/io/listeners/views",
				"sdk/insert/io/logging", "sdk/insert/io/network",
				"sdk/insert/io/network/interfaces",
				"sdk/insert/io/network/responses",
				"sdk/insert/io/network/responses/validators",
				"sdk/insert/io/utilities/script",
				"sdk/insert/io/views/custom",
				"sdk/insert/io/views/inserts",
				"sdk/insert/io/views/listener",
				"sdk/insert/io/views/video"
			}, new System.Converter <string, System.Type> [] {
				lookup_sdk_melrarix_package,
				lookup_sdk_melrarix_actions_package,
				lookup_sdk_melrarix_actions_configurations_package,
				lookup_sdk_melrarix_actions_handlers_package,
				lookup_sdk_melrarix_actions_visual_manipulation_package,
				lookup_sdk_melrarix_activities_package,
				lookup_sdk_melrarix_events_package,
				lookup_sdk_melrarix_listeners_package,
				lookup_sdk_melrarix_listeners_views_package,
				lookup_sdk_melrarix_logging_package,
				lookup_sdk_melrarix_network_package,
				lookup_sdk_melrarix_network_interfaces_package,
				lookup_sdk_melrarix_network_responses_package,
				lookup_sdk_melrarix_network_responses_validators_package,
				lookup_sdk_melrarix_utilities_script_package,
				lookup_sdk_melrarix_views_custom_package,
				lookup_sdk_melrarix_views_inserts_package,
				lookup_sdk_melrarix_views_listener_package,
				lookup_sdk_melrarix_views_video_package
			});
		}

		/// <summary>
		/// Every per-package method calls this. It hands the table and the JNI name to
		/// TypeManager.LookupTypeMapping, so the search rules are that method's, not this class's.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// The result is a managed type name as a string, not a Type. A null here means the JNI
			// name matched nothing in this table, and the method returns null without calling
			// Type.GetType.
			var t = Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType with a name that is not assembly-qualified searches only the calling
			// assembly and the core library. When the name cannot be resolved it returns null
			// rather than throwing, so a matched entry whose managed type cannot be found still
			// yields null.
			return t == null ? null : Type.GetType (t);
		}
		
		/// <summary>
		/// Serves the root package sdk/insert/io. Like every lookup method below, it builds its
		/// table on the first call and then delegates to Lookup. The klass argument is a full JNI
		/// class name, such as sdk/insert/io/Insert$InsertOptions.
		/// </summary>
		static Type lookup_sdk_melrarix_package (string klass)
		{
			// The null check builds the array once per field. If concurrent first calls each build
			// one, the arrays hold identical contents, and whichever is stored serves later calls.
			if (package_sdk_melrarix_mappings == null) {
				// Nested Java classes appear as Outer$Inner and pair with managed names joined by
				// '/'. For example, Insert$InsertOptions$Builder pairs with
				// MelraRix.Insert/InsertOptions/Builder. The JNI root sdk/insert/io corresponds to
				// the managed root MelraRix throughout.
				package_sdk_melrarix_mappings = new string[]{
					"sdk/insert/io/Insert:MelraRix.Insert",
					"sdk/insert/io/Insert$InsertInitParams:MelraRix.Insert/InsertInitParams",
					"sdk/insert/io/Insert$InsertOptions:MelraRix.Insert/InsertOptions",
					"sdk/insert/io/Insert$InsertOptions$Builder:MelraRix.Insert/InsertOptions/Builder",
					"sdk/insert/io/InsertPushHandler:MelraRix.InsertPushHandler",
				};
			}
			// Any class name in this package with no entry here ends up as null.
			return Lookup (package_sdk_melrarix_mappings, klass);
		}
		
		/// <summary>
		/// This is the largest table. It covers the actions package itself, not its configurations,
		/// handlers or visual_manipulation sub-packages, which each have their own method and
		/// table.
		/// </summary>
		static Type lookup_sdk_melrarix_actions_package (string klass)
		{
			if (package_sdk_melrarix_actions_mappings == null) {
				// Worked case: klass sdk/insert/io/actions/InsertCommand$Builder equals the left
				// side of one entry, and that entry's right side,
				// MelraRix.Actions.InsertCommand/Builder, is the managed name paired with it.
				// Nested types at two levels, such as
				// InsertCommandAction$InsertCommandGlobalAction$InsertInfoConsts, are listed by
				// their full $-joined names.
				package_sdk_melrarix_actions_mappings = new string[]{
					"sdk/insert/io/actions/AppCommandHandler:MelraRix.Actions.AppCommandHandler",
					"sdk/insert/io/actions/AppTweakInsert:MelraRix.Actions.AppTweakInsert",
					"sdk/insert/io/actions/ElementBoundAction:MelraRix.Actions.ElementBoundAction",
					"sdk/insert/io/actions/InsertAction:MelraRix.Actions.InsertAction",
					"sdk/insert/io/actions/InsertAction$InsertActions:MelraRix.Actions.InsertAction/InsertActions",
					"sdk/insert/io/actions/InsertActionConfiguration:MelraRix.Actions.InsertActionConfiguration",
					"sdk/insert/io/actions/InsertActionConfiguration$InsertMode:MelraRix.Actions.InsertActionConfiguration/InsertMode",
					"sdk/insert/io/actions/InsertActionToast:MelraRix.Actions.InsertActionToast",
					"sdk/insert/io/actions/InsertActionToast$ToastLength:MelraRix.Actions.InsertActionToast/ToastLength",
					"sdk/insert/io/actions/InsertCommand:MelraRix.Actions.InsertCommand",
					"sdk/insert/io/actions/InsertCommand$Builder:MelraRix.Actions.InsertCommand/Builder",
					"sdk/insert/io/actions/InsertCommand$InsertCommandScope:MelraRix.Actions.InsertCommand/InsertCommandScope",
					"sdk/insert/io/actions/InsertCommandAction:MelraRix.Actions.InsertCommandAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandButtonAction:MelraRix.Actions.InsertCommandAction/InsertCommandButtonAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandFormAction:MelraRix.Actions.InsertCommandAction/InsertCommandFormAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction:MelraRix.Actions.InsertCommandAction/InsertCommandGlobalAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction$InsertInfoConsts:MelraRix.Actions.InsertCommandAction/InsertCommandGlobalAction/InsertInfoConsts",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction$SendInsertGenericAnalyticsConsts:MelraRix.Actions.InsertCommandAction/InsertCommandGlobalAction/SendInsertGenericAnalyticsConsts",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandPageAction:MelraRix.Actions.InsertCommandAction/InsertCommandPageAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandPagerAction:MelraRix.Actions.InsertCommandAction/InsertCommandPagerAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandRadioButtonAction:MelraRix.Actions.InsertCommandAction/InsertCommandRadioButtonAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandRadioGroupAction:MelraRix.Actions.InsertCommandAction/InsertCommandRadioGroupAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandRunnableAction:MelraRix.Actions.InsertCommandAction/InsertCommandRunnableAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandTextAction:MelraRix.Actions.InsertCommandAction/InsertCommandTextAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction:MelraRix.Actions.InsertCommandAction/InsertCommandVideoAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction:MelraRix.Actions.InsertCommandAction/InsertCommandViewGeneralAction",
					"sdk/insert/io/actions/InsertCommandAction$InsertInternalAction:MelraRix.Actions.InsertCommandAction/InsertInternalAction",
					"sdk/insert/io/actions/InsertCommandDispatcher:MelraRix.Actions.InsertCommandDispatcher",
					"sdk/insert/io/actions/InsertCommandDispatcher$PredefinedCommands:MelraRix.Actions.InsertCommandDispatcher/PredefinedCommands",
					"sdk/insert/io/actions/InsertCommandEventType:MelraRix.Actions.InsertCommandEventType",
					"sdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType:MelraRix.Actions.InsertCommandEventType/AnalyticsEventType",
					"sdk/insert/io/actions/InsertCommandEventType$AppEventType:MelraRix.Actions.InsertCommandEventType/AppEventType",
					"sdk/insert/io/actions/InsertCommandEventType$FormEventType:MelraRix.Actions.InsertCommandEventType/FormEventType",
					"sdk/insert/io/actions/InsertCommandEventType$InsertPreparationEventType:MelraRix.Actions.InsertCommandEventType/InsertPreparationEventType",
					"sdk/insert/io/actions/InsertCommandEventType$PagerEventType:MelraRix.Actions.InsertCommandEventType/PagerEventType",
					"sdk/insert/io/actions/InsertCommandEventType$PagerPageEventType:MelraRix.Actions.InsertCommandEventType/PagerPageEventType",
					"sdk/insert/io/actions/InsertCommandEventType$SdkEventType:MelraRix.Actions.InsertCommandEventType/SdkEventType",
					"sdk/insert/io/actions/InsertCommandEventType$TextFieldEventType:MelraRix.Actions.InsertCommandEventType/TextFieldEventType",
					"sdk/insert/io/actions/InsertCommandEventType$UserEventType:MelraRix.Actions.InsertCommandEventType/UserEventType",
					"sdk/insert/io/actions/InsertCommandEventType$VideoEventType:MelraRix.Actions.InsertCommandEventType/VideoEventType",
					"sdk/insert/io/actions/InsertCommandParameterInjector:MelraRix.Actions.InsertCommandParameterInjector",
					"sdk/insert/io/actions/InsertCommandsAnalytics:MelraRix.Actions.InsertCommandsAnalytics",
					"sdk/insert/io/actions/InsertCommandsEventBus:MelraRix.Actions.InsertCommandsEventBus",
					"sdk/insert/io/actions/InsertCommandsEventBus$Parameter:MelraRix.Actions.InsertCommandsEventBus/Parameter",
					"sdk/insert/io/actions/InsertContentDescriptionManager:MelraRix.Actions.InsertContentDescriptionManager",
					"sdk/insert/io/actions/InsertPreparationManager:MelraRix.Actions.InsertPreparationManager",
					"sdk/insert/io/actions/InsertsChooser:MelraRix.Actions.InsertsChooser",
					"sdk/insert/io/actions/InsertsChooser$InsertPriorityComparator:MelraRix.Actions.InsertsChooser/InsertPriorityComparator",
					"sdk/insert/io/actions/InsertsManager:MelraRix.Actions.InsertsManager",
					"sdk/insert/io/actions/InsertTapOnManager:MelraRix.Actions.InsertTapOnManager",
					"sdk/insert/io/actions/VisualAnimationManager:MelraRix.Actions.VisualAnimationManager",
					"sdk/insert/io/actions/VisualInsert:MelraRix.Actions.VisualInsert",
					"sdk/insert/io/actions/VisualInsert$VisualInsertType:MelraRix.Actions.VisualInsert/VisualInsertType",
					"sdk/insert/io/actions/VisualInsertManager:MelraRix.Actions.VisualInsertManager",
				};
			}
			// An unlisted class in the actions package, for example one added on the Java side
			// later, resolves to null until an entry is added above.
			return Lookup (package_sdk_melrarix_actions_mappings, klass);
		}
		
		/// <summary>
		/// Serves the actions/configurations sub-package. InsertTransition and each of its three
		/// nested Java types have their own line, and InsertGroup and its nested type likewise.
		/// </summary>
		static Type lookup_sdk_melrarix_actions_configurations_package (string klass)
		{
			if (package_sdk_melrarix_actions_configurations_mappings == null) {
				package_sdk_melrarix_actions_configurations_mappings = new string[]{
					"sdk/insert/io/actions/configurations/CachingPolicy:MelraRix.Actions.Configurations.CachingPolicy",
					"sdk/insert/io/actions/configurations/InsertCapping:MelraRix.Actions.Configurations.InsertCapping",
					"sdk/insert/io/actions/configurations/InsertGroup:MelraRix.Actions.Configurations.InsertGroup",
					"sdk/insert/io/actions/configurations/InsertGroup$InsertGroupType:MelraRix.Actions.Configurations.InsertGroup/InsertGroupType",
					"sdk/insert/io/actions/configurations/InsertTransition:MelraRix.Actions.Configurations.InsertTransition",
					"sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection:MelraRix.Actions.Configurations.InsertTransition/InsertTransitionDirection",
					"sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect:MelraRix.Actions.Configurations.InsertTransition/InsertTransitionEffect",
					"sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType:MelraRix.Actions.Configurations.InsertTransition/InsertTransitionType",
					"sdk/insert/io/actions/configurations/InsertTypeValue:MelraRix.Actions.Configurations.InsertTypeValue",
				};
			}
			return Lookup (package_sdk_melrarix_actions_configurations_mappings, klass);
		}
		
		/// <summary>
		/// Two entries, neither of them nested, for the actions/handlers sub-package.
		/// </summary>
		static Type lookup_sdk_melrarix_actions_handlers_package (string klass)
		{
			if (package_sdk_melrarix_actions_handlers_mappings == null) {
				package_sdk_melrarix_actions_handlers_mappings = new string[]{
					"sdk/insert/io/actions/handlers/InsertCommandViewHandlerUtility:MelraRix.Actions.Handlers.InsertCommandViewHandlerUtility",
					"sdk/insert/io/actions/handlers/InsertGlobalCommandHandler:MelraRix.Actions.Handlers.InsertGlobalCommandHandler",
				};
			}
			return Lookup (package_sdk_melrarix_actions_handlers_mappings, klass);
		}
		
		/// <summary>
		/// The JNI segment visual_manipulation maps to the managed namespace segment
		/// VisualManipulation, so managed names do not simply copy the JNI path. When adding
		/// entries, write the managed side as it actually exists.
		/// </summary>
		static Type lookup_sdk_melrarix_actions_visual_manipulation_package (string klass)
		{
			if (package_sdk_melrarix_actions_visual_manipulation_mappings == null) {
				package_sdk_melrarix_actions_visual_manipulation_mappings = new string[]{
					"sdk/insert/io/actions/visual_manipulation/ChangeTextAction:MelraRix.Actions.VisualManipulation.ChangeTextAction",
				};
			}
			return Lookup (package_sdk_melrarix_actions_visual_manipulation_mappings, klass);
		}
		
		/// <summary>
		/// Single entry. Here activities/InsertGateActivity becomes
		/// MelraRix.Activities.InsertGateActivity, following the usual root and segment mapping.
		/// </summary>
		static Type lookup_sdk_melrarix_activities_package (string klass)
		{
			if (package_sdk_melrarix_activities_mappings == null) {
				package_sdk_melrarix_activities_mappings = new string[]{
					"sdk/insert/io/activities/InsertGateActivity:MelraRix.Activities.InsertGateActivity",
				};
			}
			return Lookup (package_sdk_melrarix_activities_mappings, klass);
		}
		
		/// <summary>
		/// Serves the events package.
		/// </summary>
		static Type lookup_sdk_melrarix_events_package (string klass)
		{
			if (package_sdk_melrarix_events_mappings == null) {
				// ConditionData$ConditionParam and a top-level ConditionParam are both listed.
				// They are distinct JNI names that pair with distinct managed types,
				// MelraRix.Events.ConditionData/ConditionParam and MelraRix.Events.ConditionParam.
				package_sdk_melrarix_events_mappings = new string[]{
					"sdk/insert/io/events/ActivityModel:MelraRix.Events.ActivityModel",
					"sdk/insert/io/events/ConditionData:MelraRix.Events.ConditionData",
					"sdk/insert/io/events/ConditionData$ConditionParam:MelraRix.Events.ConditionData/ConditionParam",
					"sdk/insert/io/events/ConditionData$ConditionType:MelraRix.Events.ConditionData/ConditionType",
					"sdk/insert/io/events/ConditionData$Operator:MelraRix.Events.ConditionData/Operator",
					"sdk/insert/io/events/ConditionParam:MelraRix.Events.ConditionParam",
					"sdk/insert/io/events/DirectLinkEventManager:MelraRix.Events.DirectLinkEventManager",
					"sdk/insert/io/events/EventConfiguration:MelraRix.Events.EventConfiguration",
					"sdk/insert/io/events/EventsManager:MelraRix.Events.EventsManager",
					"sdk/insert/io/events/EventsManager$EventsManagerNotReadyException:MelraRix.Events.EventsManager/EventsManagerNotReadyException",
					"sdk/insert/io/events/InsertEvent:MelraRix.Events.InsertEvent",
					"sdk/insert/io/events/InsertEvent$EventActions:MelraRix.Events.InsertEvent/EventActions",
					"sdk/insert/io/events/InsertEvent$EventTypes:MelraRix.Events.InsertEvent/EventTypes",
					"sdk/insert/io/events/PassiveTriggersListener:MelraRix.Events.PassiveTriggersListener",
					"sdk/insert/io/events/ScreenDisplayDurationManager:MelraRix.Events.ScreenDisplayDurationManager",
					"sdk/insert/io/events/TriggerPreference:MelraRix.Events.TriggerPreference",
					"sdk/insert/io/events/TriggerPreference$EventPreferenceOperator:MelraRix.Events.TriggerPreference/EventPreferenceOperator",
					"sdk/insert/io/events/TriggerPreference$EventPreferenceType:MelraRix.Events.TriggerPreference/EventPreferenceType",
					"sdk/insert/io/events/TriggerPreference$EventPreferenceValueType:MelraRix.Events.TriggerPreference/EventPreferenceValueType",
				};
			}
			return Lookup (package_sdk_melrarix_events_mappings, klass);
		}
		
		/// <summary>
		/// Covers only the listeners package itself. The view listeners live in the listeners/views
		/// table that follows.
		/// </summary>
		static Type lookup_sdk_melrarix_listeners_package (string klass)
		{
			if (package_sdk_melrarix_listeners_mappings == null) {
				package_sdk_melrarix_listeners_mappings = new string[]{
					"sdk/insert/io/listeners/ActivityLifeCycleListener:MelraRix.Listeners.ActivityLifeCycleListener",
				};
			}
			return Lookup (package_sdk_melrarix_listeners_mappings, klass);
		}
		
		/// <summary>
		/// Five entries for the listeners/views sub-package, none of them nested.
		/// </summary>
		static Type lookup_sdk_melrarix_listeners_views_package (string klass)
		{
			if (package_sdk_melrarix_listeners_views_mappings == null) {
				package_sdk_melrarix_listeners_views_mappings = new string[]{
					"sdk/insert/io/listeners/views/HierarchyTreeChangeListener:MelraRix.Listeners.Views.HierarchyTreeChangeListener",
					"sdk/insert/io/listeners/views/InsertOnClickListener:MelraRix.Listeners.Views.InsertOnClickListener",
					"sdk/insert/io/listeners/views/InsertOnHierarchyChangeListener:MelraRix.Listeners.Views.InsertOnHierarchyChangeListener",
					"sdk/insert/io/listeners/views/InsertOnItemClickListener:MelraRix.Listeners.Views.InsertOnItemClickListener",
					"sdk/insert/io/listeners/views/InsertOnTouchListener:MelraRix.Listeners.Views.InsertOnTouchListener",
				};
			}
			return Lookup (package_sdk_melrarix_listeners_views_mappings, klass);
		}
		
		/// <summary>
		/// Worked case: klass sdk/insert/io/logging/InsertLogger$Tree matches the second entry,
		/// whose managed side is MelraRix.Logging.InsertLogger/Tree. The outer InsertLogger is
		/// matched by the first entry.
		/// </summary>
		static Type lookup_sdk_melrarix_logging_package (string klass)
		{
			if (package_sdk_melrarix_logging_mappings == null) {
				package_sdk_melrarix_logging_mappings = new string[]{
					"sdk/insert/io/logging/InsertLogger:MelraRix.Logging.InsertLogger",
					"sdk/insert/io/logging/InsertLogger$Tree:MelraRix.Logging.InsertLogger/Tree",
				};
			}
			return Lookup (package_sdk_melrarix_logging_mappings, klass);
		}
		
		/// <summary>
		/// Serves the network package itself. Its interfaces, responses and validators sub-packages
		/// have separate tables.
		/// </summary>
		static Type lookup_sdk_melrarix_network_package (string klass)
		{
			if (package_sdk_melrarix_network_mappings == null) {
				package_sdk_melrarix_network_mappings = new string[]{
					"sdk/insert/io/network/InsertRPC:MelraRix.Network.InsertRPC",
					"sdk/insert/io/network/InsertRPC$InsertRPCEnum:MelraRix.Network.InsertRPC/InsertRPCEnum",
					"sdk/insert/io/network/SetupAction:MelraRix.Network.SetupActions",
				};
			}
			return Lookup (package_sdk_melrarix_network_mappings, klass);
		}
		
		/// <summary>
		/// Serves the network/interfaces sub-package.
		/// </summary>
		static Type lookup_sdk_melrarix_network_interfaces_package (string klass)
		{
			if (package_sdk_melrarix_network_interfaces_mappings == null) {
				// The first entry maps a nested Java class to a top-level managed type whose name
				// joins the outer and inner names, rather than to a '/'-nested type. The outer
				// GetAuthToken has no entry of its own, so looking it up here yields null.
				package_sdk_melrarix_network_interfaces_mappings = new string[]{
					"sdk/insert/io/network/interfaces/GetAuthToken$GetAuthTokenResponse:MelraRix.Network.Interfaces.GetAuthTokenGetAuthTokenResponse",
					"sdk/insert/io/network/interfaces/HttpLoggingInterceptor:MelraRix.Network.Interfaces.HttpLoggingInterceptor",
				};
			}
			return Lookup (package_sdk_melrarix_network_interfaces_mappings, klass);
		}
		
		/// <summary>
		/// Fourteen entries for the responses package. TriggerModel$Conditions is the only nested
		/// type among them.
		/// </summary>
		static Type lookup_sdk_melrarix_network_responses_package (string klass)
		{
			if (package_sdk_melrarix_network_responses_mappings == null) {
				package_sdk_melrarix_network_responses_mappings = new string[]{
					"sdk/insert/io/network/responses/AuthTokenErrorResponse:MelraRix.Network.Responses.AuthTokenErrorResponse",
					"sdk/insert/io/network/responses/ConfigurationModel:MelraRix.Network.Responses.ConfigurationModel",
					"sdk/insert/io/network/responses/ElementConfigurationModel:MelraRix.Network.Responses.ElementConfigurationModel",
					"sdk/insert/io/network/responses/ElementModel:MelraRix.Network.Responses.ElementModel",
					"sdk/insert/io/network/responses/InitModel:MelraRix.Network.Responses.InitModel",
					"sdk/insert/io/network/responses/InsertModel:MelraRix.Network.Responses.InsertModel",
					"sdk/insert/io/network/responses/InsertRefModel:MelraRix.Network.Responses.InsertRefModel",
					"sdk/insert/io/network/responses/KillSwitchModel:MelraRix.Network.Responses.KillSwitchModel",
					"sdk/insert/io/network/responses/ScreenIdentificationData:MelraRix.Network.Responses.ScreenIdentificationData",
					"sdk/insert/io/network/responses/ScreenModel:MelraRix.Network.Responses.ScreenModel",
					"sdk/insert/io/network/responses/TriggerConfigurationModel:MelraRix.Network.Responses.TriggerConfigurationModel",
					"sdk/insert/io/network/responses/TriggerModel:MelraRix.Network.Responses.TriggerModel",
					"sdk/insert/io/network/responses/TriggerModel$Conditions:MelraRix.Network.Responses.TriggerModel/Conditions",
					"sdk/insert/io/network/responses/ViewConditionsModel:MelraRix.Network.Responses.ViewConditionsModel",
				};
			}
			return Lookup (package_sdk_melrarix_network_responses_mappings, klass);
		}
		
		/// <summary>
		/// The JNI path contains responses/validators, but the managed namespace is
		/// MelraRix.Network.Validators, one level shallower. The managed side does not follow the
		/// JNI path here either.
		/// </summary>
		static Type lookup_sdk_melrarix_network_responses_validators_package (string klass)
		{
			if (package_sdk_melrarix_network_responses_validators_mappings == null) {
				package_sdk_melrarix_network_responses_validators_mappings = new string[]{
					"sdk/insert/io/network/responses/validators/JsonWebTokenValidator:MelraRix.Network.Validators.JsonWebTokenValidator",
				};
			}
			return Lookup (package_sdk_melrarix_network_responses_validators_mappings, klass);
		}
		
		/// <summary>
		/// Four entries for utilities/script: two outer classes, each with one nested type mapped
		/// through '/'.
		/// </summary>
		static Type lookup_sdk_melrarix_utilities_script_package (string klass)
		{
			if (package_sdk_melrarix_utilities_script_mappings == null) {
				package_sdk_melrarix_utilities_script_mappings = new string[]{
					"sdk/insert/io/utilities/script/InsertNativeBridge:MelraRix.Utilities.Script.InsertNativeBridge",
					"sdk/insert/io/utilities/script/InsertNativeBridge$InsertNativeBridgeJSFunctions:MelraRix.Utilities.Script.InsertNativeBridge/InsertNativeBridgeJSFunctions",
					"sdk/insert/io/utilities/script/JavascriptRunner:MelraRix.Utilities.Script.JavascriptRunner",
					"sdk/insert/io/utilities/script/JavascriptRunner$InsertContext:MelraRix.Utilities.Script.JavascriptRunner/InsertContext",
				};
			}
			return Lookup (package_sdk_melrarix_utilities_script_mappings, klass);
		}
		
		/// <summary>
		/// Serves the views/custom sub-package.
		/// </summary>
		static Type lookup_sdk_melrarix_views_custom_package (string klass)
		{
			if (package_sdk_melrarix_views_custom_mappings == null) {
				// ActionableBlock$OnSubmitAction and
				// ViewBaseScriptBridge$ViewBaseScriptBridgeUtils use the same flattened managed
				// naming as the network interfaces table. Their outer Java classes are not listed,
				// while MarginDrawable$Builder keeps the '/'-nested form.
				package_sdk_melrarix_views_custom_mappings = new string[]{
					"sdk/insert/io/views/custom/ActionableBlock$OnSubmitAction:MelraRix.Views.Custom.ActionableBlockOnSubmitAction",
					"sdk/insert/io/views/custom/Banner:MelraRix.Views.Custom.Banner",
					"sdk/insert/io/views/custom/InsertCircularCloseButton:MelraRix.Views.Custom.InsertCircularCloseButton",
					"sdk/insert/io/views/custom/InsertCompoundButton:MelraRix.Views.Custom.InsertCompoundButton",
					"sdk/insert/io/views/custom/InsertEditText:MelraRix.Views.Custom.InsertEditText",
					"sdk/insert/io/views/custom/InsertForm:MelraRix.Views.Custom.InsertForm",
					"sdk/insert/io/views/custom/InsertLinearLayout:MelraRix.Views.Custom.InsertLinearLayout",
					"sdk/insert/io/views/custom/InsertRadioButton:MelraRix.Views.Custom.InsertRadioButton",
					"sdk/insert/io/views/custom/MarginDrawable:MelraRix.Views.Custom.MarginDrawable",
					"sdk/insert/io/views/custom/MarginDrawable$Builder:MelraRix.Views.Custom.MarginDrawable/Builder",
					"sdk/insert/io/views/custom/TooltipAction:MelraRix.Views.Custom.TooltipAction",
					"sdk/insert/io/views/custom/ViewBaseScriptBridge$ViewBaseScriptBridgeUtils:MelraRix.Views.Custom.ViewBaseScriptBridgeViewBaseScriptBridgeUtils",
					"sdk/insert/io/views/custom/VisualActionButton:MelraRix.Views.Custom.VisualActionButton",
				};
			}
			return Lookup (package_sdk_melrarix_views_custom_mappings, klass);
		}
		
		/// <summary>
		/// Single entry for the views/inserts sub-package.
		/// </summary>
		static Type lookup_sdk_melrarix_views_inserts_package (string klass)
		{
			if (package_sdk_melrarix_views_inserts_mappings == null) {
				package_sdk_melrarix_views_inserts_mappings = new string[]{
					"sdk/insert/io/views/inserts/VisualInsertLayout:MelraRix.Views.Inserts.VisualInsertLayout",
				};
			}
			return Lookup (package_sdk_melrarix_views_inserts_mappings, klass);
		}
		
		/// <summary>
		/// Two entries for views/listener: FloatingListenerButton and its nested Builder.
		/// </summary>
		static Type lookup_sdk_melrarix_views_listener_package (string klass)
		{
			if (package_sdk_melrarix_views_listener_mappings == null) {
				package_sdk_melrarix_views_listener_mappings = new string[]{
					"sdk/insert/io/views/listener/FloatingListenerButton:MelraRix.Views.Listener.FloatingListenerButton",
					"sdk/insert/io/views/listener/FloatingListenerButton$Builder:MelraRix.Views.Listener.FloatingListenerButton/Builder",
				};
			}
			return Lookup (package_sdk_melrarix_views_listener_mappings, klass);
		}
		
		/// <summary>
		/// Three entries for the views/video sub-package, none of them nested.
		/// </summary>
		static Type lookup_sdk_melrarix_views_video_package (string klass)
		{
			if (package_sdk_melrarix_views_video_mappings == null) {
				package_sdk_melrarix_views_video_mappings = new string[]{
					"sdk/insert/io/views/video/JCFullScreenActivity:MelraRix.Views.Video.JCFullScreenActivity",
					"sdk/insert/io/views/video/JCVideoPlayer:MelraRix.Views.Video.JCVideoPlayer",
					"sdk/insert/io/views/video/ResizeSurfaceView:MelraRix.Views.Video.ResizeSurfaceView",
				};
			}
			return Lookup (package_sdk_melrarix_views_video_mappings, klass);
		}
	}
}
