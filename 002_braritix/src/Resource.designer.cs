#pragma warning disable 1591

namespace braritix {
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::Macaw.UIComponents.Resource.String.ApplicationName = global::braritix.Resource.String.ApplicationName;
			global::Macaw.UIComponents.Resource.String.Hello = global::braritix.Resource.String.Hello;
		}
		
		public class Animation {
			
			public const int abc_fade_in = 2130968576;
			public const int abc_fade_out = 2130968577;
			public const int abc_slide_in_bottom = 2130968578;
			public const int abc_slide_in_top = 2130968579;
			public const int abc_slide_out_bottom = 2130968580;
			public const int abc_slide_out_top = 2130968581;
			public const int anim_chat_voice_left = 2130968582;
			public const int anim_chat_voice_right = 2130968583;
			public const int grow_from_bottom = 2130968584;
			public const int shake_umeng_socialize_cycle_5 = 2130968585;
			public const int shake_umeng_socialize_dlg_alpha = 2130968586;
			public const int shake_umeng_socialize_dlg_scale = 2130968587;
			public const int shake_umeng_socialize_edit_anim = 2130968588;
			public const int shake_umeng_socialize_imageview_rotate = 2130968589;
			public const int shake_umeng_socialize_scrshot_dlg = 2130968590;
			public const int shrink_from_top = 2130968591;
			public const int umeng_socialize_fade_in = 2130968592;
			public const int umeng_socialize_fade_out = 2130968593;
			public const int umeng_socialize_shareboard_animation_in = 2130968594;
			public const int umeng_socialize_shareboard_animation_out = 2130968595;
			public const int umeng_socialize_slide_in_from_bottom = 2130968596;
			public const int umeng_socialize_slide_out_from_bottom = 2130968597;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Attribute {
			
			public const int actionBarDivider = 2130771983;
			public const int actionBarItemBackground = 2130771984;
			public const int actionBarSize = 2130771982;
			public const int actionBarSplitStyle = 2130771980;
			public const int actionBarStyle = 2130771979;
			public const int actionBarTabBarStyle = 2130771976;
			public const int actionBarTabStyle = 2130771975;
			public const int actionBarTabTextStyle = 2130771977;
			public const int actionBarWidgetTheme = 2130771981;
			public const int actionButtonStyle = 2130771990;
			public const int actionDropDownStyle = 2130772039;
			public const int actionLayout = 2130772046;
			public const int actionMenuTextAppearance = 2130771985;
			public const int actionMenuTextColor = 2130771986;
			public const int actionModeBackground = 2130772028;
			public const int actionModeCloseButtonStyle = 2130772027;
			public const int actionModeCloseDrawable = 2130772030;
			public const int actionModeCopyDrawable = 2130772032;
			public const int actionModeCutDrawable = 2130772031;
			public const int actionModeFindDrawable = 2130772036;
			public const int actionModePasteDrawable = 2130772033;
			public const int actionModePopupWindowStyle = 2130772038;
			public const int actionModeSelectAllDrawable = 2130772034;
			public const int actionModeShareDrawable = 2130772035;
			public const int actionModeSplitBackground = 2130772029;
			public const int actionModeStyle = 2130772026;
			public const int actionModeWebSearchDrawable = 2130772037;
			public const int actionOverflowButtonStyle = 2130771978;
			public const int actionProviderClass = 2130772048;
			public const int actionViewClass = 2130772047;
			public const int activityChooserViewStyle = 2130772076;
			public const int background = 2130772015;
			public const int backgroundSplit = 2130772017;
			public const int backgroundStacked = 2130772016;
			public const int behindOffset = 2130772081;
			public const int behindScrollScale = 2130772083;
			public const int behindWidth = 2130772082;
			public const int border_color = 2130772093;
			public const int border_width = 2130772092;
			public const int buttonBarButtonStyle = 2130771992;
			public const int buttonBarStyle = 2130771991;
			public const int centered = 2130772101;
			public const int clipPadding = 2130772109;
			public const int customNavigationLayout = 2130772018;
			public const int disableChildrenWhenDisabled = 2130772052;
			public const int displayOptions = 2130772008;
			public const int divider = 2130772014;
			public const int dividerHorizontal = 2130771995;
			public const int dividerPadding = 2130772054;
			public const int dividerVertical = 2130771994;
			public const int dropDownListViewStyle = 2130772001;
			public const int dropdownListPreferredItemHeight = 2130772040;
			public const int expandActivityOverflowButtonDrawable = 2130772075;
			public const int fadeDegree = 2130772089;
			public const int fadeEnabled = 2130772088;
			public const int fillColor = 2130772102;
			public const int footerColor = 2130772110;
			public const int footerIndicatorHeight = 2130772113;
			public const int footerIndicatorStyle = 2130772112;
			public const int footerIndicatorUnderlinePadding = 2130772114;
			public const int footerLineHeight = 2130772111;
			public const int footerPadding = 2130772115;
			public const int gfColumnWidth = 2130772094;
			public const int gfMinHSpacing = 2130772096;
			public const int gfVSpacing = 2130772095;
			public const int height = 2130772006;
			public const int homeAsUpIndicator = 2130771987;
			public const int homeLayout = 2130772019;
			public const int icon = 2130772012;
			public const int iconifiedByDefault = 2130772058;
			public const int indeterminateProgressStyle = 2130772021;
			public const int initialActivityCount = 2130772074;
			public const int isLightTheme = 2130772057;
			public const int itemPadding = 2130772023;
			public const int listChoiceBackgroundIndicator = 2130772044;
			public const int listPopupWindowStyle = 2130772002;
			public const int listPreferredItemHeight = 2130771996;
			public const int listPreferredItemHeightLarge = 2130771998;
			public const int listPreferredItemHeightSmall = 2130771997;
			public const int listPreferredItemPaddingLeft = 2130771999;
			public const int listPreferredItemPaddingRight = 2130772000;
			public const int logo = 2130772013;
			public const int mode = 2130772078;
			public const int navigationMode = 2130772007;
			public const int orientation = 2130772104;
			public const int paddingEnd = 2130772025;
			public const int paddingStart = 2130772024;
			public const int pageColor = 2130772103;
			public const int panelMenuListTheme = 2130772043;
			public const int panelMenuListWidth = 2130772042;
			public const int popupMenuStyle = 2130772041;
			public const int popupPromptView = 2130772051;
			public const int progressBarPadding = 2130772022;
			public const int progressBarStyle = 2130772020;
			public const int prompt = 2130772049;
			public const int queryHint = 2130772059;
			public const int radius = 2130772105;
			public const int searchDropdownBackground = 2130772060;
			public const int searchResultListItemHeight = 2130772069;
			public const int searchViewAutoCompleteTextView = 2130772073;
			public const int searchViewCloseIcon = 2130772061;
			public const int searchViewEditQuery = 2130772065;
			public const int searchViewEditQueryBackground = 2130772066;
			public const int searchViewGoIcon = 2130772062;
			public const int searchViewSearchIcon = 2130772063;
			public const int searchViewTextField = 2130772067;
			public const int searchViewTextFieldRight = 2130772068;
			public const int searchViewVoiceIcon = 2130772064;
			public const int selectableItemBackground = 2130771993;
			public const int selectedBold = 2130772117;
			public const int selectedColor = 2130772116;
			public const int selectorDrawable = 2130772091;
			public const int selectorEnabled = 2130772090;
			public const int shadowDrawable = 2130772086;
			public const int shadowWidth = 2130772087;
			public const int showAsAction = 2130772045;
			public const int showDividers = 2130772053;
			public const int snap = 2130772106;
			public const int spinnerDropDownItemStyle = 2130772056;
			public const int spinnerMode = 2130772050;
			public const int spinnerStyle = 2130772055;
			public const int strokeColor = 2130772107;
			public const int strokeWidth = 2130772108;
			public const int subtitle = 2130772009;
			public const int subtitleTextStyle = 2130772011;
			public const int textAllCaps = 2130772077;
			public const int textAppearanceLargePopupMenu = 2130771988;
			public const int textAppearanceListItem = 2130772003;
			public const int textAppearanceListItemSmall = 2130772004;
			public const int textAppearanceSearchResultSubtitle = 2130772071;
			public const int textAppearanceSearchResultTitle = 2130772070;
			public const int textAppearanceSmallPopupMenu = 2130771989;
			public const int textColor = 2130772118;
			public const int textColorSearchUrl = 2130772072;
			public const int textSize = 2130772119;
			public const int title = 2130772005;
			public const int titlePadding = 2130772120;
			public const int titleTextStyle = 2130772010;
			public const int topPadding = 2130772121;
			public const int touchModeAbove = 2130772084;
			public const int touchModeBehind = 2130772085;
			public const int viewAbove = 2130772079;
			public const int viewBehind = 2130772080;
			public const int vpiCirclePageIndicatorStyle = 2130772097;
			public const int vpiTabPageIndicatorStyle = 2130772099;
			public const int vpiTabTextStyle = 2130772100;
			public const int vpiTitlePageIndicatorStyle = 2130772098;
			public const int windowActionBar = 2130771968;
			public const int windowActionBarOverlay = 2130771969;
			public const int windowFixedHeightMajor = 2130771974;
			public const int windowFixedHeightMinor = 2130771972;
			public const int windowFixedWidthMajor = 2130771971;
			public const int windowFixedWidthMinor = 2130771973;
			public const int windowSplitActionBar = 2130771970;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			public const int abc_action_bar_embed_tabs_pre_jb = 2131099648;
			public const int abc_action_bar_expanded_action_views_exclusive = 2131099649;
			public const int abc_config_actionMenuItemAllCaps = 2131099653;
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131099652;
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131099651;
			public const int abc_split_action_bar_is_narrow = 2131099650;
			public const int default_circle_indicator_centered = 2131099654;
			public const int default_circle_indicator_snap = 2131099655;
			public const int default_title_indicator_selected_bold = 2131099656;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			public const int abc_search_url_text_holo = 2131165282;
			public const int abc_search_url_text_normal = 2131165184;
			public const int abc_search_url_text_pressed = 2131165186;
			public const int abc_search_url_text_selected = 2131165185;
			public const int base_action_bar_title_color = 2131165230;
			public const int base_actionbar_bg = 2131165229;
			public const int base_bg = 2131165238;
			public const int base_color_text_black = 2131165234;
			public const int base_color_text_gray = 2131165235;
			public const int base_color_text_white = 2131165236;
			public const int base_menu_left_bg = 2131165232;
			public const int base_tab_indicator_text_color = 2131165231;
			public const int c_f98800 = 2131165251;
			public const int color_bottom_bg = 2131165243;
			public const int color_bottom_text_normal = 2131165244;
			public const int color_bottom_text_press = 2131165245;
			public const int color_half_transparent = 2131165239;
			public const int color_theme = 2131165250;
			public const int color_transparent_bg = 2131165240;
			public const int color_transparent_bg1 = 2131165241;
			public const int common_bg = 2131165254;
			public const int default_circle_indicator_fill_color = 2131165276;
			public const int default_circle_indicator_page_color = 2131165277;
			public const int default_circle_indicator_stroke_color = 2131165278;
			public const int default_text = 2131165188;
			public const int default_text_night = 2131165189;
			public const int default_title_indicator_footer_color = 2131165279;
			public const int default_title_indicator_selected_color = 2131165280;
			public const int default_title_indicator_text_color = 2131165281;
			public const int dialog_color_title = 2131165252;
			public const int guide_color = 2131165253;
			public const int home_item_color_bg = 2131165237;
			public const int msg_chat_bg = 2131165248;
			public const int msg_emote_divider = 2131165242;
			public const int pull_refresh_textview = 2131165233;
			public const int subscribe_activity_bg = 2131165197;
			public const int subscribe_activity_bg_night = 2131165198;
			public const int subscribe_bg = 2131165192;
			public const int subscribe_bg_night = 2131165193;
			public const int subscribe_icon_day = 2131165194;
			public const int subscribe_item_disabled_bg = 2131165212;
			public const int subscribe_item_disabled_bg_night = 2131165222;
			public const int subscribe_item_disabled_stroke = 2131165213;
			public const int subscribe_item_disabled_stroke_night = 2131165223;
			public const int subscribe_item_drag_bg = 2131165207;
			public const int subscribe_item_drag_bg_night = 2131165209;
			public const int subscribe_item_drag_stroke = 2131165206;
			public const int subscribe_item_drag_stroke_night = 2131165208;
			public const int subscribe_item_focused_bg_night = 2131165218;
			public const int subscribe_item_focused_stroke = 2131165205;
			public const int subscribe_item_focused_stroke_night = 2131165219;
			public const int subscribe_item_normal_bg = 2131165216;
			public const int subscribe_item_normal_bg_night = 2131165226;
			public const int subscribe_item_normal_stroke = 2131165217;
			public const int subscribe_item_normal_stroke_night = 2131165227;
			public const int subscribe_item_pressed_bg = 2131165214;
			public const int subscribe_item_pressed_bg_night = 2131165224;
			public const int subscribe_item_pressed_stroke = 2131165215;
			public const int subscribe_item_pressed_stroke_night = 2131165225;
			public const int subscribe_item_selected_bg = 2131165210;
			public const int subscribe_item_selected_bg_night = 2131165220;
			public const int subscribe_item_selected_stroke = 2131165211;
			public const int subscribe_item_selected_stroke_night = 2131165221;
			public const int subscribe_item_text_color = 2131165228;
			public const int subscribe_item_text_color_normal = 2131165201;
			public const int subscribe_item_text_color_normal_night = 2131165203;
			public const int subscribe_item_text_color_pressed = 2131165202;
			public const int subscribe_item_text_color_pressed_night = 2131165204;
			public const int subscribe_line_color = 2131165190;
			public const int subscribe_line_color_night = 2131165191;
			public const int subscribe_seperate_line = 2131165199;
			public const int subscribe_seperate_line_night = 2131165200;
			public const int subscribe_tip_text = 2131165195;
			public const int subscribe_tip_text_night = 2131165196;
			public const int text_gray = 2131165246;
			public const int theme_bg_color = 2131165249;
			public const int transparent = 2131165247;
			public const int umeng_socialize_color_group = 2131165256;
			public const int umeng_socialize_comments_bg = 2131165255;
			public const int umeng_socialize_divider = 2131165259;
			public const int umeng_socialize_edit_bg = 2131165266;
			public const int umeng_socialize_grid_divider_line = 2131165267;
			public const int umeng_socialize_list_item_bgcolor = 2131165258;
			public const int umeng_socialize_list_item_textcolor = 2131165257;
			public const int umeng_socialize_text_friends_list = 2131165262;
			public const int umeng_socialize_text_share_content = 2131165263;
			public const int umeng_socialize_text_time = 2131165260;
			public const int umeng_socialize_text_title = 2131165261;
			public const int umeng_socialize_text_ucenter = 2131165265;
			public const int umeng_socialize_ucenter_bg = 2131165264;
			public const int vpi__background_holo_dark = 2131165268;
			public const int vpi__background_holo_light = 2131165269;
			public const int vpi__bright_foreground_disabled_holo_dark = 2131165272;
			public const int vpi__bright_foreground_disabled_holo_light = 2131165273;
			public const int vpi__bright_foreground_holo_dark = 2131165270;
			public const int vpi__bright_foreground_holo_light = 2131165271;
			public const int vpi__bright_foreground_inverse_holo_dark = 2131165274;
			public const int vpi__bright_foreground_inverse_holo_light = 2131165275;
			public const int vpi__dark_theme = 2131165283;
			public const int vpi__light_theme = 2131165284;
			public const int white = 2131165187;
			public const int color19 = 2131165285;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public const int abc_action_bar_default_height = 2131230722;
			public const int abc_action_bar_icon_vertical_padding = 2131230723;
			public const int abc_action_bar_progress_bar_size = 2131230730;
			public const int abc_action_bar_stacked_max_height = 2131230729;
			public const int abc_action_bar_stacked_tab_max_width = 2131230721;
			public const int abc_action_bar_subtitle_bottom_margin = 2131230727;
			public const int abc_action_bar_subtitle_text_size = 2131230725;
			public const int abc_action_bar_subtitle_top_margin = 2131230726;
			public const int abc_action_bar_title_text_size = 2131230724;
			public const int abc_action_button_min_width = 2131230728;
			public const int abc_config_prefDialogWidth = 2131230720;
			public const int abc_dropdownitem_icon_width = 2131230736;
			public const int abc_dropdownitem_text_padding_left = 2131230734;
			public const int abc_dropdownitem_text_padding_right = 2131230735;
			public const int abc_panel_menu_list_width = 2131230731;
			public const int abc_search_view_preferred_width = 2131230733;
			public const int abc_search_view_text_min_width = 2131230732;
			public const int activity_horizontal_margin = 2131230741;
			public const int activity_vertical_margin = 2131230742;
			public const int alphabet_size = 2131230763;
			public const int base_action_bar_height = 2131230746;
			public const int base_action_bar_title_size = 2131230747;
			public const int base_line_width = 2131230755;
			public const int base_line_width_1 = 2131230753;
			public const int base_line_width_2 = 2131230754;
			public const int base_scrollview_top_height = 2131230749;
			public const int default_circle_indicator_radius = 2131230766;
			public const int default_circle_indicator_stroke_width = 2131230767;
			public const int default_title_indicator_clip_padding = 2131230768;
			public const int default_title_indicator_footer_indicator_height = 2131230770;
			public const int default_title_indicator_footer_indicator_underline_padding = 2131230771;
			public const int default_title_indicator_footer_line_height = 2131230769;
			public const int default_title_indicator_footer_padding = 2131230772;
			public const int default_title_indicator_text_size = 2131230773;
			public const int default_title_indicator_title_padding = 2131230774;
			public const int default_title_indicator_top_padding = 2131230775;
			public const int dialog_fixed_height_major = 2131230739;
			public const int dialog_fixed_height_minor = 2131230740;
			public const int dialog_fixed_width_major = 2131230737;
			public const int dialog_fixed_width_minor = 2131230738;
			public const int margin_chat_top = 2131230762;
			public const int message_top_height = 2131230761;
			public const int register_margin = 2131230748;
			public const int score_item_height = 2131230760;
			public const int tab_height = 2131230752;
			public const int tab_padding_left_right = 2131230751;
			public const int tab_padding_top_bottom = 2131230750;
			public const int text_size_large = 2131230745;
			public const int text_size_medium = 2131230744;
			public const int text_size_small = 2131230743;
			public const int time_line_content_left_margin = 2131230758;
			public const int time_line_content_right_margin = 2131230759;
			public const int time_line_line_left_margin = 2131230756;
			public const int time_line_line_width = 2131230757;
			public const int umeng_socialize_pad_window_height = 2131230764;
			public const int umeng_socialize_pad_window_width = 2131230765;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			public const int abc_ab_bottom_solid_dark_holo = 2130837504;
			public const int abc_ab_bottom_solid_light_holo = 2130837505;
			public const int abc_ab_bottom_transparent_dark_holo = 2130837506;
			public const int abc_ab_bottom_transparent_light_holo = 2130837507;
			public const int abc_ab_share_pack_holo_dark = 2130837508;
			public const int abc_ab_share_pack_holo_light = 2130837509;
			public const int abc_ab_solid_dark_holo = 2130837510;
			public const int abc_ab_solid_light_holo = 2130837511;
			public const int abc_ab_stacked_solid_dark_holo = 2130837512;
			public const int abc_ab_stacked_solid_light_holo = 2130837513;
			public const int abc_ab_stacked_transparent_dark_holo = 2130837514;
			public const int abc_ab_stacked_transparent_light_holo = 2130837515;
			public const int abc_ab_transparent_dark_holo = 2130837516;
			public const int abc_ab_transparent_light_holo = 2130837517;
			public const int abc_cab_background_bottom_holo_dark = 2130837518;
			public const int abc_cab_background_bottom_holo_light = 2130837519;
			public const int abc_cab_background_top_holo_dark = 2130837520;
			public const int abc_cab_background_top_holo_light = 2130837521;
			public const int abc_ic_ab_back_holo_dark = 2130837522;
			public const int abc_ic_ab_back_holo_light = 2130837523;
			public const int abc_ic_cab_done_holo_dark = 2130837524;
			public const int abc_ic_cab_done_holo_light = 2130837525;
			public const int abc_ic_clear = 2130837526;
			public const int abc_ic_clear_disabled = 2130837527;
			public const int abc_ic_clear_holo_light = 2130837528;
			public const int abc_ic_clear_normal = 2130837529;
			public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;
			public const int abc_ic_clear_search_api_holo_light = 2130837531;
			public const int abc_ic_commit_search_api_holo_dark = 2130837532;
			public const int abc_ic_commit_search_api_holo_light = 2130837533;
			public const int abc_ic_go = 2130837534;
			public const int abc_ic_go_search_api_holo_light = 2130837535;
			public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;
			public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;
			public const int abc_ic_menu_share_holo_dark = 2130837538;
			public const int abc_ic_menu_share_holo_light = 2130837539;
			public const int abc_ic_search = 2130837540;
			public const int abc_ic_search_api_holo_light = 2130837541;
			public const int abc_ic_voice_search = 2130837542;
			public const int abc_ic_voice_search_api_holo_light = 2130837543;
			public const int abc_item_background_holo_dark = 2130837544;
			public const int abc_item_background_holo_light = 2130837545;
			public const int abc_list_divider_holo_dark = 2130837546;
			public const int abc_list_divider_holo_light = 2130837547;
			public const int abc_list_focused_holo = 2130837548;
			public const int abc_list_longpressed_holo = 2130837549;
			public const int abc_list_pressed_holo_dark = 2130837550;
			public const int abc_list_pressed_holo_light = 2130837551;
			public const int abc_list_selector_background_transition_holo_dark = 2130837552;
			public const int abc_list_selector_background_transition_holo_light = 2130837553;
			public const int abc_list_selector_disabled_holo_dark = 2130837554;
			public const int abc_list_selector_disabled_holo_light = 2130837555;
			public const int abc_list_selector_holo_dark = 2130837556;
			public const int abc_list_selector_holo_light = 2130837557;
			public const int abc_menu_dropdown_panel_holo_dark = 2130837558;
			public const int abc_menu_dropdown_panel_holo_light = 2130837559;
			public const int abc_menu_hardkey_panel_holo_dark = 2130837560;
			public const int abc_menu_hardkey_panel_holo_light = 2130837561;
			public const int abc_search_dropdown_dark = 2130837562;
			public const int abc_search_dropdown_light = 2130837563;
			public const int abc_spinner_ab_default_holo_dark = 2130837564;
			public const int abc_spinner_ab_default_holo_light = 2130837565;
			public const int abc_spinner_ab_disabled_holo_dark = 2130837566;
			public const int abc_spinner_ab_disabled_holo_light = 2130837567;
			public const int abc_spinner_ab_focused_holo_dark = 2130837568;
			public const int abc_spinner_ab_focused_holo_light = 2130837569;
			public const int abc_spinner_ab_holo_dark = 2130837570;
			public const int abc_spinner_ab_holo_light = 2130837571;
			public const int abc_spinner_ab_pressed_holo_dark = 2130837572;
			public const int abc_spinner_ab_pressed_holo_light = 2130837573;
			public const int abc_tab_indicator_ab_holo = 2130837574;
			public const int abc_tab_selected_focused_holo = 2130837575;
			public const int abc_tab_selected_holo = 2130837576;
			public const int abc_tab_selected_pressed_holo = 2130837577;
			public const int abc_tab_unselected_pressed_holo = 2130837578;
			public const int abc_textfield_search_default_holo_dark = 2130837579;
			public const int abc_textfield_search_default_holo_light = 2130837580;
			public const int abc_textfield_search_right_default_holo_dark = 2130837581;
			public const int abc_textfield_search_right_default_holo_light = 2130837582;
			public const int abc_textfield_search_right_selected_holo_dark = 2130837583;
			public const int abc_textfield_search_right_selected_holo_light = 2130837584;
			public const int abc_textfield_search_selected_holo_dark = 2130837585;
			public const int abc_textfield_search_selected_holo_light = 2130837586;
			public const int abc_textfield_searchview_holo_dark = 2130837587;
			public const int abc_textfield_searchview_holo_light = 2130837588;
			public const int abc_textfield_searchview_right_holo_dark = 2130837589;
			public const int abc_textfield_searchview_right_holo_light = 2130837590;
			public const int add_nav = 2130837591;
			public const int all_icon = 2130837592;
			public const int arrow = 2130837593;
			public const int banner = 2130837594;
			public const int baoxue = 2130837595;
			public const int base_action_bar_add_bg_n = 2130837596;
			public const int base_action_bar_add_bg_p = 2130837597;
			public const int base_action_bar_back_bg_n = 2130837598;
			public const int base_action_bar_back_bg_p = 2130837599;
			public const int base_action_bar_more_bg_n = 2130837600;
			public const int base_action_bar_more_bg_p = 2130837601;
			public const int base_action_bar_true_bg_n = 2130837602;
			public const int base_action_bar_true_bg_p = 2130837603;
			public const int base_comment_emo_bar = 2130837604;
			public const int base_dialog_bg = 2130837605;
			public const int base_edit_input = 2130837606;
			public const int base_horization_line = 2130837607;
			public const int base_horizontal_line = 2130837608;
			public const int base_horizontal_line_red = 2130837609;
			public const int bg_chat_emote_selector = 2130837610;
			public const int bg_default = 2130837611;
			public const int bg_default2 = 2130837612;
			public const int bike_tile = 2130837613;
			public const int bill_nav = 2130837614;
			public const int BrikeBG = 2130837615;
			public const int btn_chat_add_camera_selector = 2130837616;
			public const int btn_chat_add_location_selector = 2130837617;
			public const int btn_chat_add_picture_selector = 2130837618;
			public const int btn_chat_add_selector = 2130837619;
			public const int btn_chat_emo_selector = 2130837620;
			public const int btn_chat_fail_resend = 2130837621;
			public const int btn_chat_keyboard_selector = 2130837622;
			public const int btn_chat_record_selector = 2130837623;
			public const int btn_chat_send_selector = 2130837624;
			public const int btn_chat_voice_selector = 2130837625;
			public const int btn_clear = 2130837626;
			public const int btn_login_n = 2130837627;
			public const int btn_login_p = 2130837628;
			public const int btn_login_selector = 2130837629;
			public const int btn_logout_n = 2130837630;
			public const int btn_logout_p = 2130837631;
			public const int btn_logout_selector = 2130837632;
			public const int btn_qqlogin = 2130837633;
			public const int btn_send_n = 2130837634;
			public const int btn_send_press = 2130837635;
			public const int btn_sinalogin = 2130837636;
			public const int btnopenstore = 2130837637;
			public const int bus_tile = 2130837638;
			public const int chat_add_camera_normal = 2130837639;
			public const int chat_add_camera_press = 2130837640;
			public const int chat_add_location_normal = 2130837641;
			public const int chat_add_location_press = 2130837642;
			public const int chat_add_normal = 2130837643;
			public const int chat_add_picture_normal = 2130837644;
			public const int chat_add_picture_press = 2130837645;
			public const int chat_add_press = 2130837646;
			public const int chat_emo_normal = 2130837647;
			public const int chat_emo_press = 2130837648;
			public const int chat_fail_resend_normal = 2130837649;
			public const int chat_fail_resend_press = 2130837650;
			public const int chat_icon_voice1 = 2130837651;
			public const int chat_icon_voice2 = 2130837652;
			public const int chat_icon_voice3 = 2130837653;
			public const int chat_icon_voice4 = 2130837654;
			public const int chat_icon_voice5 = 2130837655;
			public const int chat_icon_voice6 = 2130837656;
			public const int chat_icon_voice_short = 2130837657;
			public const int chat_keyboard_normal = 2130837658;
			public const int chat_keyboard_press = 2130837659;
			public const int chat_left_qp = 2130837660;
			public const int chat_right_qp = 2130837661;
			public const int chat_send_n = 2130837662;
			public const int chat_send_p = 2130837663;
			public const int chat_time_block = 2130837664;
			public const int chat_top_voice_bg = 2130837665;
			public const int chat_voice_bg = 2130837666;
			public const int chat_voice_bg_press = 2130837667;
			public const int chat_voice_normal = 2130837668;
			public const int chat_voice_press = 2130837669;
			public const int collect = 2130837670;
			public const int comment = 2130837671;
			public const int common_jt = 2130837672;
			public const int contact_list_buddy_item_bg = 2130837673;
			public const int custom_progress_bar = 2130837674;
			public const int custom_tab_indicator = 2130837675;
			public const int custom_tab_indicator_focused = 2130837676;
			public const int custom_tab_indicator_selected = 2130837677;
			public const int custom_tab_indicator_selected_focused = 2130837678;
			public const int custom_tab_indicator_selected_pressed = 2130837679;
			public const int custom_tab_indicator_unselected = 2130837680;
			public const int custom_tab_indicator_unselected_focused = 2130837681;
			public const int custom_tab_indicator_unselected_pressed = 2130837682;
			public const int data = 2130837683;
			public const int day = 2130837684;
			public const int daygrid = 2130837685;
			public const int default_head = 2130837686;
			public const int dialog_btn_selector = 2130837687;
			public const int dialog_shape_normal = 2130837688;
			public const int dialog_shape_pressed = 2130837689;
			public const int edit_nav = 2130837690;
			public const int emo_delete_normal = 2130837691;
			public const int emo_delete_press = 2130837692;
			public const int expose_nav = 2130837693;
			public const int fabaoliao = 2130837694;
			public const int fee_tile = 2130837695;
			public const int findicon = 2130837696;
			public const int findicon_s = 2130837697;
			public const int findicon_selector = 2130837698;
			public const int findtoptest = 2130837699;
			public const int friends = 2130837700;
			public const int group_add = 2130837701;
			public const int group_del = 2130837702;
			public const int groupmy = 2130837703;
			public const int groupnew = 2130837704;
			public const int grouptui = 2130837705;
			public const int h_line = 2130837706;
			public const int head = 2130837707;
			public const int head_circle = 2130837708;
			public const int head_default = 2130837709;
			public const int home_tile = 2130837710;
			public const int ic_tab_home_button1 = 2130837711;
			public const int Icon = 2130837712;
			public const int icon_beike = 2130837713;
			public const int icon_call = 2130837714;
			public const int icon_comment = 2130837715;
			public const int icon_contact_normal = 2130837716;
			public const int icon_contact_press = 2130837717;
			public const int icon_geo = 2130837718;
			public const int icon_home = 2130837719;
			public const int icon_jiantou = 2130837720;
			public const int icon_jiantou_xia = 2130837721;
			public const int icon_message = 2130837722;
			public const int icon_message_normal = 2130837723;
			public const int icon_message_press = 2130837724;
			public const int icon_msg_search = 2130837725;
			public const int icon_near = 2130837726;
			public const int icon_search = 2130837727;
			public const int icon_set_normal = 2130837728;
			public const int icon_set_press = 2130837729;
			public const int icon_share = 2130837730;
			public const int imgdefault = 2130837731;
			public const int input_bg = 2130837732;
			public const int interest_icon_zan = 2130837733;
			public const int interesticon = 2130837734;
			public const int interesticon_s = 2130837735;
			public const int interesticon_selector = 2130837736;
			public const int light = 2130837737;
			public const int list_conversation_press = 2130837738;
			public const int list_newmessage2 = 2130837739;
			public const int loading_0 = 2130837740;
			public const int loading_1 = 2130837741;
			public const int loading_2 = 2130837742;
			public const int loading_3 = 2130837743;
			public const int loading_4 = 2130837744;
			public const int loading_5 = 2130837745;
			public const int loading_6 = 2130837746;
			public const int loading_7 = 2130837747;
			public const int location_default = 2130837748;
			public const int login_icon_account = 2130837749;
			public const int login_icon_password = 2130837750;
			public const int loginbg = 2130837751;
			public const int logo = 2130837752;
			public const int lottery_tile = 2130837753;
			public const int magnify = 2130837754;
			public const int meicon = 2130837755;
			public const int meicon_s = 2130837756;
			public const int meicon_selector = 2130837757;
			public const int menu_all_btn_selected = 2130837758;
			public const int menu_nav = 2130837759;
			public const int more_btn = 2130837760;
			public const int msg = 2130837761;
			public const int msg1 = 2130837762;
			public const int msg2 = 2130837763;
			public const int msg3 = 2130837764;
			public const int msg4 = 2130837765;
			public const int msg5 = 2130837766;
			public const int msg6 = 2130837767;
			public const int msg_tips = 2130837768;
			public const int msgdots = 2130837769;
			public const int MYToee_23_56 = 2130837770;
			public const int near_border = 2130837771;
			public const int near_border2 = 2130837772;
			public const int near_map = 2130837773;
			public const int near_phone = 2130837774;
			public const int nearby_icon = 2130837775;
			public const int new_friends_icon = 2130837776;
			public const int news_icon = 2130837777;
			public const int news_title = 2130837778;
			public const int night = 2130837779;
			public const int nightmode_icon = 2130837780;
			public const int off = 2130837781;
			public const int on = 2130837782;
			public const int page_tile = 2130837783;
			public const int pop_bg = 2130837784;
			public const int pop_bg_press = 2130837785;
			public const int postimg = 2130837786;
			public const int previous_nav = 2130837787;
			public const int progress_black = 2130837788;
			public const int pull_to_refresh_arrow = 2130837789;
			public const int refresh_black = 2130837790;
			public const int register_bottom_arrow = 2130837791;
			public const int register_icon_checked = 2130837792;
			public const int rent_tile = 2130837793;
			public const int reply = 2130837794;
			public const int search_clear_normal = 2130837795;
			public const int search_clear_pressed = 2130837796;
			public const int search_nav = 2130837797;
			public const int serviceicon = 2130837798;
			public const int serviceicon_s = 2130837799;
			public const int serviceicon_selector = 2130837800;
			public const int services_1 = 2130837801;
			public const int services_2 = 2130837802;
			public const int services_3 = 2130837803;
			public const int services_4 = 2130837804;
			public const int services_5 = 2130837805;
			public const int services_6 = 2130837806;
			public const int services_7 = 2130837807;
			public const int services_8 = 2130837808;
			public const int services_9 = 2130837809;
			public const int setting_icon = 2130837810;
			public const int settings_nav = 2130837811;
			public const int shake_umeng_socialize_close = 2130837812;
			public const int shake_umeng_socialize_close_button_style = 2130837813;
			public const int shake_umeng_socialize_close_pressed = 2130837814;
			public const int shake_umeng_socialize_edittext_corner = 2130837815;
			public const int shake_umeng_socialize_imgview_border = 2130837816;
			public const int shake_umeng_socialize_preview_edit_corners_style = 2130837817;
			public const int shake_umeng_socialize_shake_layout_corner = 2130837818;
			public const int shake_umeng_socialize_share_btn_style = 2130837819;
			public const int shop_tile = 2130837820;
			public const int slider0 = 2130837821;
			public const int slider1 = 2130837822;
			public const int slider2 = 2130837823;
			public const int slider3 = 2130837824;
			public const int slider4 = 2130837825;
			public const int slider5 = 2130837826;
			public const int slider_blt_grn = 2130837827;
			public const int slider_blt_trans = 2130837828;
			public const int splash = 2130837829;
			public const int startbtn = 2130837830;
			public const int startpage_1 = 2130837831;
			public const int startpage_2 = 2130837832;
			public const int startpage_3 = 2130837833;
			public const int startpage_4 = 2130837834;
			public const int startpage_5 = 2130837835;
			public const int subscribe_icon = 2130837836;
			public const int subscribe_item_bg = 2130837837;
			public const int textview_border = 2130837838;
			public const int top_bar = 2130837839;
			public const int TuiIcon = 2130837840;
			public const int tv_tile = 2130837841;
			public const int ue00e = 2130837842;
			public const int ue056 = 2130837843;
			public const int ue057 = 2130837844;
			public const int ue058 = 2130837845;
			public const int ue059 = 2130837846;
			public const int ue105 = 2130837847;
			public const int ue106 = 2130837848;
			public const int ue107 = 2130837849;
			public const int ue108 = 2130837850;
			public const int ue11a = 2130837851;
			public const int ue401 = 2130837852;
			public const int ue402 = 2130837853;
			public const int ue403 = 2130837854;
			public const int ue404 = 2130837855;
			public const int ue405 = 2130837856;
			public const int ue406 = 2130837857;
			public const int ue407 = 2130837858;
			public const int ue408 = 2130837859;
			public const int ue409 = 2130837860;
			public const int ue40a = 2130837861;
			public const int ue40b = 2130837862;
			public const int ue40c = 2130837863;
			public const int ue40d = 2130837864;
			public const int ue40e = 2130837865;
			public const int ue40f = 2130837866;
			public const int ue410 = 2130837867;
			public const int ue411 = 2130837868;
			public const int ue412 = 2130837869;
			public const int ue413 = 2130837870;
			public const int ue414 = 2130837871;
			public const int ue415 = 2130837872;
			public const int ue416 = 2130837873;
			public const int ue417 = 2130837874;
			public const int ue418 = 2130837875;
			public const int ue41f = 2130837876;
			public const int ue421 = 2130837877;
			public const int umeng_socialize_action_back = 2130837878;
			public const int umeng_socialize_action_back_normal = 2130837879;
			public const int umeng_socialize_action_back_selected = 2130837880;
			public const int umeng_socialize_action_like = 2130837881;
			public const int umeng_socialize_action_personal_icon = 2130837882;
			public const int umeng_socialize_action_personal_normal = 2130837883;
			public const int umeng_socialize_action_personal_selected = 2130837884;
			public const int umeng_socialize_action_share_icon = 2130837885;
			public const int umeng_socialize_action_share_normal = 2130837886;
			public const int umeng_socialize_action_share_selected = 2130837887;
			public const int umeng_socialize_action_unlike = 2130837888;
			public const int umeng_socialize_actionbar_bg = 2130837889;
			public const int umeng_socialize_at_button = 2130837890;
			public const int umeng_socialize_at_normal = 2130837891;
			public const int umeng_socialize_at_selected = 2130837892;
			public const int umeng_socialize_bind_bg = 2130837893;
			public const int umeng_socialize_button_blue = 2130837894;
			public const int umeng_socialize_button_grey = 2130837895;
			public const int umeng_socialize_button_grey_blue = 2130837896;
			public const int umeng_socialize_button_login = 2130837897;
			public const int umeng_socialize_button_login_normal = 2130837898;
			public const int umeng_socialize_button_login_pressed = 2130837899;
			public const int umeng_socialize_button_red = 2130837900;
			public const int umeng_socialize_button_red_blue = 2130837901;
			public const int umeng_socialize_button_white = 2130837902;
			public const int umeng_socialize_button_white_blue = 2130837903;
			public const int umeng_socialize_checked = 2130837904;
			public const int umeng_socialize_comment_bg = 2130837905;
			public const int umeng_socialize_comment_icon = 2130837906;
			public const int umeng_socialize_comment_item_bg_shape = 2130837907;
			public const int umeng_socialize_comment_normal = 2130837908;
			public const int umeng_socialize_comment_selected = 2130837909;
			public const int umeng_socialize_commnet_header_bg = 2130837910;
			public const int umeng_socialize_default_avatar = 2130837911;
			public const int umeng_socialize_divider_line = 2130837912;
			public const int umeng_socialize_douban_off = 2130837913;
			public const int umeng_socialize_douban_on = 2130837914;
			public const int umeng_socialize_evernote = 2130837915;
			public const int umeng_socialize_evernote_gray = 2130837916;
			public const int umeng_socialize_facebook = 2130837917;
			public const int umeng_socialize_facebook_close = 2130837918;
			public const int umeng_socialize_facebook_off = 2130837919;
			public const int umeng_socialize_fetch_image = 2130837920;
			public const int umeng_socialize_fetch_location_disabled = 2130837921;
			public const int umeng_socialize_follow_check = 2130837922;
			public const int umeng_socialize_follow_off = 2130837923;
			public const int umeng_socialize_follow_on = 2130837924;
			public const int umeng_socialize_foursquare = 2130837925;
			public const int umeng_socialize_foursquare_gray = 2130837926;
			public const int umeng_socialize_gmail_off = 2130837927;
			public const int umeng_socialize_gmail_on = 2130837928;
			public const int umeng_socialize_google = 2130837929;
			public const int umeng_socialize_instagram_off = 2130837930;
			public const int umeng_socialize_instagram_on = 2130837931;
			public const int umeng_socialize_laiwang = 2130837932;
			public const int umeng_socialize_laiwang_dynamic = 2130837933;
			public const int umeng_socialize_laiwang_dynamic_gray = 2130837934;
			public const int umeng_socialize_laiwang_gray = 2130837935;
			public const int umeng_socialize_light_bar_bg = 2130837936;
			public const int umeng_socialize_light_bar_bg_pad = 2130837937;
			public const int umeng_socialize_linkedin = 2130837938;
			public const int umeng_socialize_linkedin_gray = 2130837939;
			public const int umeng_socialize_location_grey = 2130837940;
			public const int umeng_socialize_location_ic = 2130837941;
			public const int umeng_socialize_location_mark = 2130837942;
			public const int umeng_socialize_location_off = 2130837943;
			public const int umeng_socialize_location_on = 2130837944;
			public const int umeng_socialize_nav_bar_bg = 2130837945;
			public const int umeng_socialize_nav_bar_bg_pad = 2130837946;
			public const int umeng_socialize_oauth_check = 2130837947;
			public const int umeng_socialize_oauth_check_off = 2130837948;
			public const int umeng_socialize_oauth_check_on = 2130837949;
			public const int umeng_socialize_pinterest = 2130837950;
			public const int umeng_socialize_pinterest_gray = 2130837951;
			public const int umeng_socialize_pocket = 2130837952;
			public const int umeng_socialize_pocket_gray = 2130837953;
			public const int umeng_socialize_pulltorefresh_arrow = 2130837954;
			public const int umeng_socialize_pv = 2130837955;
			public const int umeng_socialize_qq_off = 2130837956;
			public const int umeng_socialize_qq_on = 2130837957;
			public const int umeng_socialize_qzone_off = 2130837958;
			public const int umeng_socialize_qzone_on = 2130837959;
			public const int umeng_socialize_refersh = 2130837960;
			public const int umeng_socialize_renren_off = 2130837961;
			public const int umeng_socialize_renren_on = 2130837962;
			public const int umeng_socialize_search_icon = 2130837963;
			public const int umeng_socialize_shape_solid_black = 2130837964;
			public const int umeng_socialize_shape_solid_grey = 2130837965;
			public const int umeng_socialize_share_music = 2130837966;
			public const int umeng_socialize_share_pic = 2130837967;
			public const int umeng_socialize_share_to_button = 2130837968;
			public const int umeng_socialize_share_transparent_corner = 2130837969;
			public const int umeng_socialize_share_video = 2130837970;
			public const int umeng_socialize_shareboard_item_background = 2130837971;
			public const int umeng_socialize_sidebar_normal = 2130837972;
			public const int umeng_socialize_sidebar_selected = 2130837973;
			public const int umeng_socialize_sidebar_selector = 2130837974;
			public const int umeng_socialize_sina_off = 2130837975;
			public const int umeng_socialize_sina_on = 2130837976;
			public const int umeng_socialize_sms_off = 2130837977;
			public const int umeng_socialize_sms_on = 2130837978;
			public const int umeng_socialize_switchimage_choose = 2130837979;
			public const int umeng_socialize_switchimage_unchoose = 2130837980;
			public const int umeng_socialize_title_back_bt = 2130837981;
			public const int umeng_socialize_title_back_bt_normal = 2130837982;
			public const int umeng_socialize_title_back_bt_selected = 2130837983;
			public const int umeng_socialize_title_right_bt = 2130837984;
			public const int umeng_socialize_title_right_bt_normal = 2130837985;
			public const int umeng_socialize_title_right_bt_selected = 2130837986;
			public const int umeng_socialize_title_tab_button_left = 2130837987;
			public const int umeng_socialize_title_tab_button_right = 2130837988;
			public const int umeng_socialize_title_tab_left_normal = 2130837989;
			public const int umeng_socialize_title_tab_left_pressed = 2130837990;
			public const int umeng_socialize_title_tab_right_normal = 2130837991;
			public const int umeng_socialize_title_tab_right_pressed = 2130837992;
			public const int umeng_socialize_twitter = 2130837993;
			public const int umeng_socialize_tx_off = 2130837994;
			public const int umeng_socialize_tx_on = 2130837995;
			public const int umeng_socialize_wechat = 2130837996;
			public const int umeng_socialize_wechat_gray = 2130837997;
			public const int umeng_socialize_window_shadow_pad = 2130837998;
			public const int umeng_socialize_wxcircle = 2130837999;
			public const int umeng_socialize_wxcircle_gray = 2130838000;
			public const int umeng_socialize_x_button = 2130838001;
			public const int umeng_socialize_yixin = 2130838002;
			public const int umeng_socialize_yixin_circle = 2130838003;
			public const int umeng_socialize_yixin_circle_gray = 2130838004;
			public const int umeng_socialize_yixin_gray = 2130838005;
			public const int umeng_socialize_ynote = 2130838006;
			public const int umeng_socialize_ynote_gray = 2130838007;
			public const int user_add_top_bg = 2130838008;
			public const int voice_left = 2130838009;
			public const int voice_left1 = 2130838010;
			public const int voice_left2 = 2130838011;
			public const int voice_left3 = 2130838012;
			public const int voice_right = 2130838013;
			public const int voice_right1 = 2130838014;
			public const int voice_right2 = 2130838015;
			public const int voice_right3 = 2130838016;
			public const int vpi__tab_indicator = 2130838017;
			public const int vpi__tab_selected_focused_holo = 2130838018;
			public const int vpi__tab_selected_holo = 2130838019;
			public const int vpi__tab_selected_pressed_holo = 2130838020;
			public const int vpi__tab_unselected_focused_holo = 2130838021;
			public const int vpi__tab_unselected_holo = 2130838022;
			public const int vpi__tab_unselected_pressed_holo = 2130838023;
			public const int weather_bg = 2130838024;
			public const int _tabBarHomeImage = 2130838025;
			public const int _tabBarMsgImage = 2130838026;
			public const int _tabBarQuanzi = 2130838027;
			public const int _tabService = 2130838028;
			public const int _xD_unlogin_dayview = 2130838029;
			public const int _xD_unlogin_nightview = 2130838030;
			public const int addfriends = 2130838031;
			public const int avator_default = 2130838032;
			public const int base_action_bar_back_bg_selector = 2130838033;
			public const int bottom_btn_priceousbounds1_2 = 2130838034;
			public const int bottom_btn_userygpasrgvs_2 = 2130838035;
			public const int btn_photo = 2130838036;
			public const int callcount = 2130838037;
			public const int classification_bg = 2130838038;
			public const int classification_bg1 = 2130838039;
			public const int defaultimg = 2130838040;
			public const int empty = 2130838041;
			public const int five = 2130838042;
			public const int hdml_add = 2130838043;
			public const int hdml_del = 2130838044;
			public const int icon = 2130838045;
			public const int icon_tab_find_focus = 2130838046;
			public const int icon_voice_left3 = 2130838047;
			public const int icon_voice_right3 = 2130838048;
			public const int image_loader = 2130838049;
			public const int imagebg = 2130838050;
			public const int loading = 2130838051;
			public const int more = 2130838052;
			public const int my = 2130838053;
			public const int mycomment = 2130838054;
			public const int noicon = 2130838055;
			public const int personmsg = 2130838056;
			public const int pic_no = 2130838057;
			public const int pull = 2130838058;
			public const int qcwz2 = 2130838059;
			public const int shop = 2130838060;
			public const int slider_icon_all = 2130838061;
			public const int slider_icon_follow = 2130838062;
			public const int slider_icon_located = 2130838063;
			public const int slider_icon_news = 2130838064;
			public const int slider_icon_party = 2130838065;
			public const int touxiang = 2130838066;
			public const int user_setup = 2130838067;
			public const int v2 = 2130838068;
			public const int v3 = 2130838069;
			public const int v4 = 2130838070;
			public const int v5 = 2130838071;
			public const int v6 = 2130838072;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int FindPageListViewItemChannelName = 2131361929;
			public const int FindPageListViewItemImg = 2131361926;
			public const int FindPageListViewItemTime = 2131361928;
			public const int FindPageListViewItemTitle = 2131361927;
			public const int MainNearPageSpinner1 = 2131362033;
			public const int MainNearPageSpinner2 = 2131362035;
			public const int MainNearPageSpinner3 = 2131362034;
			public const int MenuImage1 = 2131362117;
			public const int MenuText = 2131362118;
			public const int NearPageListViewItemAddress = 2131362027;
			public const int NearPageListViewItemChannelName = 2131362026;
			public const int NearPageListViewItemGeo = 2131362029;
			public const int NearPageListViewItemImg = 2131362025;
			public const int NearPageListViewItemTelphone = 2131362028;
			public const int PersonMsgPage_UserImg = 2131362061;
			public const int ScrollLayout = 2131362014;
			public const int SlideTableLayout = 2131362125;
			public const int action_bar = 2131361829;
			public const int action_bar_activity_content = 2131361793;
			public const int action_bar_container = 2131361828;
			public const int action_bar_overlay_layout = 2131361832;
			public const int action_bar_root = 2131361827;
			public const int action_bar_subtitle = 2131361836;
			public const int action_bar_title = 2131361835;
			public const int action_context_bar = 2131361830;
			public const int action_menu_divider = 2131361794;
			public const int action_menu_presenter = 2131361795;
			public const int action_mode_close_button = 2131361837;
			public const int activity_chooser_view_content = 2131361838;
			public const int add_page = 2131362302;
			public const int alldisclose_context = 2131361894;
			public const int alldisclose_createtime = 2131361897;
			public const int alldisclose_img1 = 2131361893;
			public const int alldisclose_img2 = 2131361898;
			public const int alldisclose_img3 = 2131361899;
			public const int alldisclose_replay = 2131361896;
			public const int alldisclose_screenname = 2131361895;
			public const int alldisclose_title = 2131361892;
			public const int always = 2131361808;
			public const int arrow = 2131362077;
			public const int bannerImgView = 2131361961;
			public const int banner_indicator = 2131361865;
			public const int banner_pager = 2131361864;
			public const int beginning = 2131361815;
			public const int btn_add_group = 2131361944;
			public const int btn_chat_add = 2131361965;
			public const int btn_chat_emo = 2131361966;
			public const int btn_chat_keyboard = 2131361970;
			public const int btn_chat_send = 2131361971;
			public const int btn_chat_voice = 2131361969;
			public const int btn_del = 2131361900;
			public const int btn_qq = 2131362012;
			public const int btn_sina = 2131362011;
			public const int btn_speak = 2131361968;
			public const int btncode = 2131361935;
			public const int button1 = 2131362030;
			public const int button1_sure = 2131362067;
			public const int button2 = 2131362031;
			public const int button2_cancel = 2131362068;
			public const int button3 = 2131362032;
			public const int buttonnight = 2131362115;
			public const int buttonsetting = 2131362116;
			public const int cancelBtn = 2131362106;
			public const int category_layout = 2131362050;
			public const int checkbox = 2131361846;
			public const int collapseActionView = 2131361809;
			public const int com_facebook_login_activity_progress_bar = 2131362194;
			public const int common_actionbar = 2131361875;
			public const int contentBtnLayout = 2131362105;
			public const int contentEdit = 2131362113;
			public const int contentLayout = 2131362104;
			public const int default_activity_button = 2131361841;
			public const int dialog = 2131361813;
			public const int dialog_bottom = 2131362267;
			public const int dialog_contentPanel = 2131362263;
			public const int dialog_custom = 2131362266;
			public const int dialog_customPanel = 2131362265;
			public const int dialog_leftspacer = 2131362268;
			public const int dialog_message = 2131362264;
			public const int dialog_negativebutton = 2131362269;
			public const int dialog_positivebutton = 2131362270;
			public const int dialog_rightspacer = 2131362271;
			public const int dialog_title = 2131362261;
			public const int dialog_titleicon = 2131362260;
			public const int dialog_top = 2131362259;
			public const int disableHome = 2131361802;
			public const int disclose_indicator = 2131361906;
			public const int disclose_pager = 2131361905;
			public const int disclose_post = 2131361915;
			public const int disclosepage_menu_button = 2131361886;
			public const int disclosepage_post_button = 2131361887;
			public const int dropdown = 2131361814;
			public const int editText1 = 2131361948;
			public const int editText2 = 2131362126;
			public const int edit_query = 2131361849;
			public const int edit_user_comment = 2131361967;
			public const int end = 2131361816;
			public const int expand_activities_button = 2131361839;
			public const int expanded_menu = 2131361845;
			public const int expose_nav = 2131361922;
			public const int fav_context = 2131361910;
			public const int fav_count = 2131361911;
			public const int fav_time = 2131361912;
			public const int fav_title = 2131361909;
			public const int find_main_title = 2131361888;
			public const int findpage_broadcast_textview = 2131361925;
			public const int findpage_content = 2131362021;
			public const int findpage_layout = 2131362013;
			public const int findpage_menu_button = 2131361901;
			public const int firstload1 = 2131362015;
			public const int firstload2 = 2131362016;
			public const int firstload3 = 2131362017;
			public const int firstload4 = 2131362018;
			public const int firstload5 = 2131362019;
			public const int fram = 2131362002;
			public const int fullscreen = 2131361821;
			public const int g1 = 2131361936;
			public const int g2 = 2131361942;
			public const int g2_marks = 2131361946;
			public const int g2_name = 2131361945;
			public const int g_post_content = 2131362071;
			public const int g_post_title = 2131362070;
			public const int gridView1 = 2131362290;
			public const int gridview = 2131361978;
			public const int group1_channelname = 2131361941;
			public const int group1_face = 2131361937;
			public const int group1_name = 2131361938;
			public const int group1_text = 2131361940;
			public const int group1_time = 2131361939;
			public const int group2_face = 2131361943;
			public const int groupPage_listview_msg = 2131361979;
			public const int group_menu_button = 2131361949;
			public const int group_post = 2131361950;
			public const int group_tabhost = 2131361980;
			public const int group_tabview = 2131361981;
			public const int grouptab_my = 2131361988;
			public const int grouptab_new = 2131361987;
			public const int grouptab_tui = 2131361989;
			public const int grouptopicitem_createtime = 2131361955;
			public const int grouptopicitem_groupname = 2131361956;
			public const int grouptopicitem_img1 = 2131361958;
			public const int grouptopicitem_img2 = 2131361959;
			public const int grouptopicitem_img3 = 2131361960;
			public const int grouptopicitem_title = 2131361957;
			public const int grouptopicitem_userimg = 2131361953;
			public const int grouptopicitem_username = 2131361954;
			public const int half_textview = 2131362103;
			public const int header = 2131362193;
			public const int header_htv_subtitle = 2131361882;
			public const int header_ib_imagebutton = 2131361885;
			public const int header_layout_imagebuttonlayout = 2131361884;
			public const int header_layout_leftview_container = 2131361880;
			public const int header_layout_middleview_container = 2131361881;
			public const int header_layout_rightview_container = 2131361883;
			public const int home = 2131361792;
			public const int homeAsUp = 2131361803;
			public const int horizontal = 2131361823;
			public const int icon = 2131361843;
			public const int icon_new = 2131362121;
			public const int ifRoom = 2131361810;
			public const int image = 2131361840;
			public const int imageFindFlash = 2131361924;
			public const int imageView1 = 2131361868;
			public const int imageView2 = 2131361870;
			public const int imageView3 = 2131361872;
			public const int imageView4 = 2131361874;
			public const int img_menu_button = 2131361861;
			public const int img_userface = 2131362054;
			public const int imgname = 2131361913;
			public const int imgprice = 2131361914;
			public const int indicator = 2131361889;
			public const int iv_avatar = 2131361991;
			public const int iv_fail_resend = 2131361999;
			public const int iv_picture = 2131361992;
			public const int iv_record = 2131361878;
			public const int iv_short = 2131361977;
			public const int iv_voice = 2131361997;
			public const int kai = 2131362037;
			public const int lastUpdate = 2131362076;
			public const int layout = 2131362073;
			public const int layout_add = 2131361975;
			public const int layout_emo = 2131361973;
			public const int layout_location = 2131361994;
			public const int layout_more = 2131361972;
			public const int layout_record = 2131361877;
			public const int layout_record_short = 2131361976;
			public const int layout_voice = 2131361996;
			public const int left = 2131361819;
			public const int linearLayout1 = 2131361866;
			public const int linearLayout2 = 2131361982;
			public const int linearLayout3 = 2131361983;
			public const int linearLayout4 = 2131361984;
			public const int listMode = 2131361799;
			public const int listView = 2131362161;
			public const int list_item = 2131361842;
			public const int listview_HD_main = 2131362023;
			public const int listview_disclose_main = 2131361891;
			public const int listview_find_main = 2131361923;
			public const int listview_near_main = 2131362036;
			public const int loadFull = 2131362005;
			public const int loading = 2131362008;
			public const int login_account = 2131361931;
			public const int login_code = 2131361932;
			public const int login_forget = 2131362009;
			public const int login_password = 2131361933;
			public const int login_reg = 2131362010;
			public const int login_submit = 2131361934;
			public const int mListView = 2131361876;
			public const int mainhdimg = 2131362024;
			public const int margin = 2131361822;
			public const int middle = 2131361817;
			public const int more = 2131362007;
			public const int more_category = 2131362049;
			public const int more_category_text = 2131362048;
			public const int my_category = 2131362046;
			public const int my_category_text = 2131362043;
			public const int my_category_tip_text = 2131362044;
			public const int never = 2131361811;
			public const int newslist_indicator = 2131362039;
			public const int newslist_menu_button = 2131362038;
			public const int newslist_pager = 2131362040;
			public const int noData = 2131362006;
			public const int none = 2131361818;
			public const int normal = 2131361800;
			public const int nowimg = 2131362085;
			public const int nowimg2 = 2131362086;
			public const int pager = 2131361890;
			public const int pager_emo = 2131361974;
			public const int pagerview = 2131361863;
			public const int personPage_listview_msg = 2131362060;
			public const int person_menu_quit = 2131362052;
			public const int person_tabhost = 2131362058;
			public const int person_tabview = 2131362059;
			public const int person_userlayout = 2131362051;
			public const int personhubmodify = 2131362053;
			public const int personmsg_dot = 2131362057;
			public const int personmsg_img = 2131362055;
			public const int personmsg_name = 2131362056;
			public const int persontab_col = 2131362064;
			public const int persontab_fri = 2131362063;
			public const int persontab_msg = 2131362062;
			public const int photoPopupMenuChoice = 2131362066;
			public const int photoPopupMenuTake = 2131362065;
			public const int photoview = 2131362003;
			public const int phpoto_popup_choice = 2131362305;
			public const int phpoto_popup_close = 2131362306;
			public const int phpoto_popup_take = 2131362304;
			public const int platform_btn1 = 2131362107;
			public const int platform_btn2 = 2131362108;
			public const int platform_btn3 = 2131362109;
			public const int platform_btn4 = 2131362110;
			public const int platform_btn5 = 2131362111;
			public const int post_content = 2131361916;
			public const int post_contract = 2131361918;
			public const int post_title = 2131362069;
			public const int postdisclose_img = 2131361920;
			public const int postdisclose_rebottom = 2131361921;
			public const int postgroup_img = 2131362072;
			public const int progress = 2131362004;
			public const int progress_bar_parent = 2131362205;
			public const int progress_circular = 2131361796;
			public const int progress_horizontal = 2131361797;
			public const int progress_load = 2131361993;
			public const int pull_to_refresh_image = 2131362230;
			public const int pull_to_refresh_progress = 2131362229;
			public const int pull_to_refresh_text = 2131362231;
			public const int pull_to_refresh_updated_at = 2131362232;
			public const int r_post_content = 2131361951;
			public const int radio = 2131361848;
			public const int random = 2131362301;
			public const int readContextPage_back = 2131362078;
			public const int readcontext_webView = 2131362081;
			public const int refreshing = 2131362074;
			public const int relativeLayout1 = 2131361867;
			public const int relativeLayout111 = 2131362094;
			public const int relativeLayout122 = 2131362095;
			public const int relativeLayout2 = 2131361869;
			public const int relativeLayout211 = 2131362096;
			public const int relativeLayout212 = 2131362097;
			public const int relativeLayout213 = 2131362098;
			public const int relativeLayout214 = 2131362099;
			public const int relativeLayout3 = 2131361871;
			public const int relativeLayout4 = 2131361873;
			public const int relativeLayout5 = 2131361917;
			public const int relativeLayout6 = 2131361919;
			public const int remove_page = 2131362303;
			public const int replygroup_img = 2131361952;
			public const int right = 2131361820;
			public const int screen_snapshot_imageview = 2131362100;
			public const int scrollView1 = 2131361930;
			public const int scrshot_previewImg = 2131362101;
			public const int searchText = 2131362082;
			public const int search_badge = 2131361851;
			public const int search_bar = 2131361850;
			public const int search_button = 2131361852;
			public const int search_close_btn = 2131361857;
			public const int search_edit_frame = 2131361853;
			public const int search_go_btn = 2131361859;
			public const int search_mag_icon = 2131361854;
			public const int search_plate = 2131361855;
			public const int search_src_text = 2131361856;
			public const int search_text = 2131362160;
			public const int search_voice_btn = 2131361860;
			public const int section = 2131362158;
			public const int selected_view = 2131361798;
			public const int sendBtn = 2131362112;
			public const int seperate_line = 2131362045;
			public const int seperate_line2 = 2131362047;
			public const int service_grid = 2131362087;
			public const int service_itemImage = 2131362083;
			public const int service_main_title = 2131362084;
			public const int shortcut = 2131361847;
			public const int showCustom = 2131361804;
			public const int showHome = 2131361805;
			public const int showTitle = 2131361806;
			public const int slideBar = 2131362162;
			public const int slider_menu_listview = 2131362114;
			public const int slidingmenumain = 2131362119;
			public const int split_action_bar = 2131361831;
			public const int startBtn = 2131362020;
			public const int submit_area = 2131361858;
			public const int subscribe_main_layout = 2131362042;
			public const int swipe_overlay = 2131362041;
			public const int tabMode = 2131361801;
			public const int tab_image = 2131362122;
			public const int tab_label = 2131362124;
			public const int tabhost = 2131362022;
			public const int tableLayout1 = 2131361985;
			public const int tableRow1 = 2131361986;
			public const int tableRow2 = 2131362123;
			public const int template_main_title = 2131362080;
			public const int textView1 = 2131361902;
			public const int textView10 = 2131362092;
			public const int textView11 = 2131362093;
			public const int textView2 = 2131361903;
			public const int textView3 = 2131361904;
			public const int textView4 = 2131361907;
			public const int textView5 = 2131361908;
			public const int textView6 = 2131362088;
			public const int textView7 = 2131362089;
			public const int textView8 = 2131362090;
			public const int textView9 = 2131362091;
			public const int text_item = 2131362120;
			public const int tianqi1 = 2131362272;
			public const int tianqi2 = 2131362277;
			public const int tianqi3 = 2131362278;
			public const int tip = 2131362075;
			public const int title = 2131361844;
			public const int title_red_line = 2131362262;
			public const int toolbar_layout = 2131362102;
			public const int top_action_bar = 2131361833;
			public const int triangle = 2131361825;
			public const int tt11 = 2131362273;
			public const int tt12 = 2131362274;
			public const int tt13 = 2131362275;
			public const int tt14 = 2131362276;
			public const int tt15 = 2131362279;
			public const int tt21 = 2131362280;
			public const int tt22 = 2131362281;
			public const int tt23 = 2131362282;
			public const int tt24 = 2131362283;
			public const int tt25 = 2131362284;
			public const int tt31 = 2131362285;
			public const int tt32 = 2131362286;
			public const int tt33 = 2131362287;
			public const int tt34 = 2131362288;
			public const int tt35 = 2131362289;
			public const int tv_camera = 2131361963;
			public const int tv_location = 2131361964;
			public const int tv_message = 2131361995;
			public const int tv_picture = 2131361962;
			public const int tv_send_status = 2131362000;
			public const int tv_time = 2131361990;
			public const int tv_voice_length = 2131361998;
			public const int tv_voice_tips = 2131361879;
			public const int txtCount = 2131361862;
			public const int txtZan = 2131361947;
			public const int umeng_socialize_action_comment_im = 2131362143;
			public const int umeng_socialize_action_comment_tv = 2131362144;
			public const int umeng_socialize_action_like_tv = 2131362148;
			public const int umeng_socialize_action_pv_im = 2131362156;
			public const int umeng_socialize_action_pv_tv = 2131362157;
			public const int umeng_socialize_action_share_im = 2131362151;
			public const int umeng_socialize_action_share_tv = 2131362152;
			public const int umeng_socialize_action_user_center_im = 2131362154;
			public const int umeng_socialize_action_user_center_tv = 2131362155;
			public const int umeng_socialize_alert_body = 2131362165;
			public const int umeng_socialize_alert_button = 2131362167;
			public const int umeng_socialize_alert_footer = 2131362166;
			public const int umeng_socialize_avatar_imv = 2131362132;
			public const int umeng_socialize_bind_cancel = 2131362174;
			public const int umeng_socialize_bind_douban = 2131362172;
			public const int umeng_socialize_bind_no_tip = 2131362173;
			public const int umeng_socialize_bind_qzone = 2131362168;
			public const int umeng_socialize_bind_renren = 2131362171;
			public const int umeng_socialize_bind_sina = 2131362170;
			public const int umeng_socialize_bind_tel = 2131362169;
			public const int umeng_socialize_comment_avatar = 2131362177;
			public const int umeng_socialize_comment_bt = 2131362142;
			public const int umeng_socialize_comment_item = 2131362175;
			public const int umeng_socialize_comment_item_content = 2131362179;
			public const int umeng_socialize_comment_item_has_location = 2131362181;
			public const int umeng_socialize_comment_item_name = 2131362178;
			public const int umeng_socialize_comment_item_profile_gp = 2131362176;
			public const int umeng_socialize_comment_item_time = 2131362180;
			public const int umeng_socialize_comment_list = 2131362191;
			public const int umeng_socialize_comment_list_progress = 2131362192;
			public const int umeng_socialize_comment_more_root = 2131362185;
			public const int umeng_socialize_comment_write = 2131362190;
			public const int umeng_socialize_content = 2131362186;
			public const int umeng_socialize_divider = 2131362258;
			public const int umeng_socialize_first_area = 2131362197;
			public const int umeng_socialize_first_area_title = 2131362196;
			public const int umeng_socialize_follow = 2131362202;
			public const int umeng_socialize_follow_check = 2131362203;
			public const int umeng_socialize_follow_layout = 2131362220;
			public const int umeng_socialize_full_alert_dialog_divider = 2131362200;
			public const int umeng_socialize_full_alert_dialog_item_icon = 2131362134;
			public const int umeng_socialize_full_alert_dialog_item_status = 2131362136;
			public const int umeng_socialize_full_alert_dialog_item_text = 2131362135;
			public const int umeng_socialize_funcation_area = 2131362141;
			public const int umeng_socialize_ic = 2131362246;
			public const int umeng_socialize_icon = 2131362255;
			public const int umeng_socialize_info = 2131362184;
			public const int umeng_socialize_like_bt = 2131362145;
			public const int umeng_socialize_like_bt_progress = 2131362149;
			public const int umeng_socialize_like_bt_show = 2131362146;
			public const int umeng_socialize_like_icon = 2131362147;
			public const int umeng_socialize_line_edit = 2131362189;
			public const int umeng_socialize_line_serach = 2131362159;
			public const int umeng_socialize_list_fds = 2131362129;
			public const int umeng_socialize_list_fds_root = 2131362131;
			public const int umeng_socialize_list_progress = 2131362130;
			public const int umeng_socialize_list_recently_fds_root = 2131362128;
			public const int umeng_socialize_load_error = 2131362244;
			public const int umeng_socialize_location_ic = 2131362210;
			public const int umeng_socialize_location_progressbar = 2131362211;
			public const int umeng_socialize_loginAddr = 2131362251;
			public const int umeng_socialize_loginButton = 2131362250;
			public const int umeng_socialize_loginNm = 2131362248;
			public const int umeng_socialize_login_switch = 2131362249;
			public const int umeng_socialize_map = 2131362182;
			public const int umeng_socialize_map_invisable = 2131362183;
			public const int umeng_socialize_msg = 2131362256;
			public const int umeng_socialize_pb = 2131362188;
			public const int umeng_socialize_platforms_lv = 2131362139;
			public const int umeng_socialize_platforms_lv_second = 2131362140;
			public const int umeng_socialize_post_comment_bottom_area = 2131362207;
			public const int umeng_socialize_post_comment_edittext = 2131362213;
			public const int umeng_socialize_post_comment_fetch_img = 2131362214;
			public const int umeng_socialize_post_comment_location = 2131362208;
			public const int umeng_socialize_post_comment_previewImg = 2131362209;
			public const int umeng_socialize_post_comment_titlebar = 2131362206;
			public const int umeng_socialize_post_cws_ic = 2131362215;
			public const int umeng_socialize_post_cws_selected = 2131362216;
			public const int umeng_socialize_post_fetch_image = 2131362228;
			public const int umeng_socialize_post_ws_area = 2131362212;
			public const int umeng_socialize_progress = 2131362163;
			public const int umeng_socialize_second_area = 2131362199;
			public const int umeng_socialize_second_area_title = 2131362198;
			public const int umeng_socialize_share_area = 2131362252;
			public const int umeng_socialize_share_at = 2131362222;
			public const int umeng_socialize_share_bottom_area = 2131362219;
			public const int umeng_socialize_share_bt = 2131362150;
			public const int umeng_socialize_share_config_area = 2131362254;
			public const int umeng_socialize_share_edittext = 2131362226;
			public const int umeng_socialize_share_info = 2131362138;
			public const int umeng_socialize_share_location = 2131362221;
			public const int umeng_socialize_share_previewImg = 2131362223;
			public const int umeng_socialize_share_previewImg_progressbar = 2131362225;
			public const int umeng_socialize_share_previewImg_remove = 2131362224;
			public const int umeng_socialize_share_root = 2131362217;
			public const int umeng_socialize_share_titlebar = 2131362218;
			public const int umeng_socialize_share_tv = 2131362253;
			public const int umeng_socialize_share_word_num = 2131362227;
			public const int umeng_socialize_shareboard_image = 2131362233;
			public const int umeng_socialize_shareboard_pltform_name = 2131362234;
			public const int umeng_socialize_spinner_img = 2131362235;
			public const int umeng_socialize_spinner_txt = 2131362236;
			public const int umeng_socialize_switcher = 2131362127;
			public const int umeng_socialize_text = 2131362187;
			public const int umeng_socialize_text_view = 2131362133;
			public const int umeng_socialize_tipinfo = 2131362164;
			public const int umeng_socialize_title = 2131362137;
			public const int umeng_socialize_title_bar_leftBt = 2131362237;
			public const int umeng_socialize_title_bar_middleTv = 2131362238;
			public const int umeng_socialize_title_bar_middle_tab = 2131362239;
			public const int umeng_socialize_title_bar_rightBt = 2131362242;
			public const int umeng_socialize_title_bar_rightBt_progress = 2131362243;
			public const int umeng_socialize_title_middle_left = 2131362240;
			public const int umeng_socialize_title_middle_right = 2131362241;
			public const int umeng_socialize_title_tv = 2131362247;
			public const int umeng_socialize_titlebar = 2131362201;
			public const int umeng_socialize_toggle = 2131362257;
			public const int umeng_socialize_ucenter_info = 2131362245;
			public const int umeng_socialize_user_center_bt = 2131362153;
			public const int umeng_xp_ScrollView = 2131362195;
			public const int underline = 2131361826;
			public const int up = 2131361834;
			public const int useLogo = 2131361807;
			public const int v_face_text = 2131362001;
			public const int vertical = 2131361824;
			public const int webView = 2131362204;
			public const int web_close = 2131362079;
			public const int withText = 2131361812;
			public const int xlistview_footer_content = 2131362291;
			public const int xlistview_footer_hint_textview = 2131362293;
			public const int xlistview_footer_progressbar = 2131362292;
			public const int xlistview_header_arrow = 2131362299;
			public const int xlistview_header_content = 2131362294;
			public const int xlistview_header_hint_textview = 2131362296;
			public const int xlistview_header_progressbar = 2131362300;
			public const int xlistview_header_text = 2131362295;
			public const int xlistview_header_time = 2131362298;
			public const int xlistview_header_time_label = 2131362297;
			public const int about_us = 2131362307;
			public const int all_activity_item_adv_msg = 2131362308;
			public const int all_activity_item_adv_pic = 2131362309;
			public const int back = 2131362310;
			public const int btn_back = 2131362311;
			public const int btn_back_personcenter = 2131362312;
			public const int btn_left = 2131362313;
			public const int btn_right = 2131362314;
			public const int btn_to_me = 2131362315;
			public const int btn_user_msgcenter = 2131362316;
			public const int btnCode = 2131362317;
			public const int btnDel = 2131362318;
			public const int btnPost = 2131362319;
			public const int btnsubmit = 2131362320;
			public const int Button01 = 2131362321;
			public const int buttonNegative = 2131362322;
			public const int buttonPositive = 2131362323;
			public const int buttonSpace = 2131362324;
			public const int callhis = 2131362325;
			public const int camera = 2131362326;
			public const int cancelbt31 = 2131362327;
			public const int cell_image = 2131362328;
			public const int chagn = 2131362329;
			public const int changeChannel = 2131362330;
			public const int channel_notice_title = 2131362331;
			public const int channelName = 2131362332;
			public const int circlePageIndicator = 2131362333;
			public const int content_view_webview = 2131362334;
			public const int create_time = 2131362335;
			public const int dialog_content = 2131362336;
			public const int dialog_mymessage = 2131362337;
			public const int discuss_community_content = 2131362338;
			public const int discuss_share_back = 2131362339;
			public const int discuss_share_send = 2131362340;
			public const int editText3 = 2131362341;
			public const int exit = 2131362342;
			public const int face_image = 2131362343;
			public const int fd_account = 2131362344;
			public const int fd_list_item_channelName = 2131362345;
			public const int fd_list_item_create_time = 2131362346;
			public const int fd_list_item_image = 2131362347;
			public const int fd_list_item_title = 2131362348;
			public const int fd_password = 2131362349;
			public const int feed_close_btn = 2131362350;
			public const int feedback = 2131362351;
			public const int feedback_back = 2131362352;
			public const int first_listview = 2131362353;
			public const int forget_password = 2131362354;
			public const int fv_channel = 2131362355;
			public const int fv_my_channel = 2131362356;
			public const int g2_btn = 2131362357;
			public const int g2_channelName = 2131362358;
			public const int g2_face = 2131362359;
			public const int g2_zan = 2131362360;
			public const int gallery = 2131362361;
			public const int gridView2 = 2131362362;
			public const int group2_channelName = 2131362363;
			public const int group2_layoutview = 2131362364;
			public const int group2_marks = 2131362365;
			public const int group_btn = 2131362366;
			public const int group_face = 2131362367;
			public const int group_layoutview = 2131362368;
			public const int group_name = 2131362369;
			public const int group_screennName = 2131362370;
			public const int group_time = 2131362371;
			public const int group_title = 2131362372;
			public const int header_back = 2131362373;
			public const int header_btn_back = 2131362374;
			public const int headerLayout = 2131362375;
			public const int htv_sub_title = 2131362376;
			public const int ibtn_post = 2131362377;
			public const int ibtn_return = 2131362378;
			public const int image2 = 2131362379;
			public const int imageButton1 = 2131362380;
			public const int imageview = 2131362381;
			public const int imgnewsimg = 2131362382;
			public const int imgnewstext = 2131362383;
			public const int imgView2 = 2131362384;
			public const int index_btn_channel = 2131362385;
			public const int index_btn_event = 2131362386;
			public const int index_btn_search = 2131362387;
			public const int index_search_input = 2131362388;
			public const int indicator0 = 2131362389;
			public const int indicator2 = 2131362390;
			public const int introduce = 2131362391;
			public const int item_grida_image = 2131362392;
			public const int item_popupwindows_Camera = 2131362393;
			public const int item_popupwindows_Photo = 2131362394;
			public const int iv_userhead = 2131362395;
			public const int layout_imagebutton = 2131362396;
			public const int layout_left_container = 2131362397;
			public const int layout_right_container = 2131362398;
			public const int leftmenu = 2131362399;
			public const int list_msg = 2131362400;
			public const int listview = 2131362401;
			public const int login = 2131362402;
			public const int login_pwd = 2131362403;
			public const int loginButton = 2131362404;
			public const int loginqq = 2131362405;
			public const int loginsina = 2131362406;
			public const int logout = 2131362407;
			public const int lvNews = 2131362408;
			public const int main_menu_person_img = 2131362409;
			public const int main_menu_person_txt_name = 2131362410;
			public const int main_menu_txt1 = 2131362411;
			public const int main_menu_txt3 = 2131362412;
			public const int main_tab_find = 2131362413;
			public const int main_tab_interest = 2131362414;
			public const int main_tab_near = 2131362415;
			public const int main_tab_person = 2131362416;
			public const int main_tab_service = 2131362417;
			public const int main_xlistview = 2131362418;
			public const int messageView = 2131362419;
			public const int msg_status = 2131362420;
			public const int msglist = 2131362421;
			public const int my_icon = 2131362422;
			public const int mygroup = 2131362423;
			public const int myView = 2131362424;
			public const int newgroup = 2131362425;
			public const int news_title = 2131362426;
			public const int page0 = 2131362427;
			public const int percilBwetweenButton = 2131362428;
			public const int person = 2131362429;
			public const int person_icon_image = 2131362430;
			public const int person_icon_text = 2131362431;
			public const int person_user_layout = 2131362432;
			public const int personmsg_listview_header_money = 2131362433;
			public const int personmsg_listview_listitem_imageview1 = 2131362434;
			public const int personmsg_listview_listitem_txt = 2131362435;
			public const int personmsglist_listviewitem_friends = 2131362436;
			public const int personmsglist_listviewitem_say = 2131362437;
			public const int personmsglist_listviewitem_star = 2131362438;
			public const int play_news = 2131362439;
			public const int post = 2131362440;
			public const int post_bottom = 2131362441;
			public const int Promote = 2131362442;
			public const int publish_listviewitem_context_block = 2131362443;
			public const int publish_nearpage = 2131362444;
			public const int qq = 2131362445;
			public const int QQLogin = 2131362446;
			public const int register = 2131362447;
			public const int RelativeLayout1 = 2131362448;
			public const int scrollLayout = 2131362449;
			public const int ScrollView1 = 2131362450;
			public const int settingButton1 = 2131362451;
			public const int sharearctive = 2131362452;
			public const int shop_listview_item = 2131362453;
			public const int show_forgetpwd = 2131362454;
			public const int show_register = 2131362455;
			public const int sina = 2131362456;
			public const int SinaLogin = 2131362457;
			public const int sldermenu_list = 2131362458;
			public const int spinner1 = 2131362459;
			public const int spinner2 = 2131362460;
			public const int spinner3 = 2131362461;
			public const int storedesc = 2131362462;
			public const int surebt2 = 2131362463;
			public const int sv = 2131362464;
			public const int TabHost = 2131362465;
			public const int tabIcon = 2131362466;
			public const int tabText = 2131362467;
			public const int TextView01 = 2131362468;
			public const int TextView02 = 2131362469;
			public const int TextView1 = 2131362470;
			public const int TextView2 = 2131362471;
			public const int TextView3 = 2131362472;
			public const int TextView4 = 2131362473;
			public const int TextView_username = 2131362474;
			public const int theme_indicator = 2131362475;
			public const int theme_pager = 2131362476;
			public const int titleLayout = 2131362477;
			public const int titleSpace = 2131362478;
			public const int titleView = 2131362479;
			public const int tuigroup = 2131362480;
			public const int tuijian_show = 2131362481;
			public const int tv_channel_icon = 2131362482;
			public const int tv_channel_name = 2131362483;
			public const int tv_context = 2131362484;
			public const int tv_createtime = 2131362485;
			public const int tv_price = 2131362486;
			public const int tv_replaynum = 2131362487;
			public const int tv_screenname = 2131362488;
			public const int tv_sendstatus = 2131362489;
			public const int tv_sendtime = 2131362490;
			public const int tv_title = 2131362491;
			public const int txt_money = 2131362492;
			public const int txt_username = 2131362493;
			public const int txtAccount = 2131362494;
			public const int txtCode = 2131362495;
			public const int txtpagecount = 2131362496;
			public const int txtPassword = 2131362497;
			public const int txtRule = 2131362498;
			public const int userAccount = 2131362499;
			public const int userPassword = 2131362500;
			public const int view5pager = 2131362501;
			public const int viewflow2 = 2131362502;
			public const int viewpager = 2131362503;
			public const int viewpaper = 2131362504;
			public const int web_header = 2131362505;
			public const int web_text = 2131362506;
			public const int webclose = 2131362507;
			public const int webviewpopup_back = 2131362508;
			public const int yes_listview = 2131362509;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_max_action_buttons = 2131296256;
			public const int default_circle_indicator_orientation = 2131296257;
			public const int default_title_indicator_footer_indicator_style = 2131296258;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			public const int abc_action_bar_decor = 2130903040;
			public const int abc_action_bar_decor_include = 2130903041;
			public const int abc_action_bar_decor_overlay = 2130903042;
			public const int abc_action_bar_home = 2130903043;
			public const int abc_action_bar_tab = 2130903044;
			public const int abc_action_bar_tabbar = 2130903045;
			public const int abc_action_bar_title_item = 2130903046;
			public const int abc_action_bar_view_list_nav_layout = 2130903047;
			public const int abc_action_menu_item_layout = 2130903048;
			public const int abc_action_menu_layout = 2130903049;
			public const int abc_action_mode_bar = 2130903050;
			public const int abc_action_mode_close_item = 2130903051;
			public const int abc_activity_chooser_view = 2130903052;
			public const int abc_activity_chooser_view_include = 2130903053;
			public const int abc_activity_chooser_view_list_item = 2130903054;
			public const int abc_expanded_menu_layout = 2130903055;
			public const int abc_list_menu_item_checkbox = 2130903056;
			public const int abc_list_menu_item_icon = 2130903057;
			public const int abc_list_menu_item_layout = 2130903058;
			public const int abc_list_menu_item_radio = 2130903059;
			public const int abc_popup_menu_item_layout = 2130903060;
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			public const int abc_search_view = 2130903062;
			public const int abc_simple_decor = 2130903063;
			public const int activity_showpicture = 2130903064;
			public const int BannerPage = 2130903065;
			public const int BannerPage2 = 2130903066;
			public const int ChannelMore = 2130903067;
			public const int ChatPage = 2130903068;
			public const int common_header = 2130903069;
			public const int common_header_button = 2130903070;
			public const int common_header_rightbutton = 2130903071;
			public const int Disclose = 2130903072;
			public const int disclose_item = 2130903073;
			public const int disclose_item_detail = 2130903074;
			public const int DiscloseDetail = 2130903075;
			public const int drop_down_item = 2130903076;
			public const int FavItem = 2130903077;
			public const int feedback = 2130903078;
			public const int FindPage = 2130903079;
			public const int FindPageBannerViewItem = 2130903080;
			public const int FindPageBroadCastViewItem = 2130903081;
			public const int FindPageListViewItem = 2130903082;
			public const int ForgetPage = 2130903083;
			public const int FriItem = 2130903084;
			public const int group_banner = 2130903085;
			public const int GroupItem1 = 2130903086;
			public const int GroupItemAll = 2130903087;
			public const int GroupItemNew = 2130903088;
			public const int GroupList = 2130903089;
			public const int GroupReply = 2130903090;
			public const int GroupTopicItem = 2130903091;
			public const int ImageFragment = 2130903092;
			public const int ImgFindPageListViewItem = 2130903093;
			public const int include_action_bar = 2130903094;
			public const int include_chat_add = 2130903095;
			public const int include_chat_bottom_bar = 2130903096;
			public const int include_chat_voice_short = 2130903097;
			public const int include_emo_gridview = 2130903098;
			public const int InterestHub = 2130903099;
			public const int InterestMsg = 2130903100;
			public const int InterestPage = 2130903101;
			public const int InterestTabHost = 2130903102;
			public const int item_chat_received_image = 2130903103;
			public const int item_chat_received_location = 2130903104;
			public const int item_chat_received_message = 2130903105;
			public const int item_chat_received_voice = 2130903106;
			public const int item_chat_sent_image = 2130903107;
			public const int item_chat_sent_location = 2130903108;
			public const int item_chat_sent_message = 2130903109;
			public const int item_chat_sent_voice = 2130903110;
			public const int item_face_text = 2130903111;
			public const int item_show_picture = 2130903112;
			public const int listview_footer = 2130903113;
			public const int Login = 2130903114;
			public const int Main = 2130903115;
			public const int MainHD = 2130903116;
			public const int MainHDItem = 2130903117;
			public const int MainNearItem = 2130903118;
			public const int MainNearPage = 2130903119;
			public const int MyChannelItem = 2130903120;
			public const int MyChannelPage = 2130903121;
			public const int NewsItem = 2130903122;
			public const int NewsList = 2130903123;
			public const int NewsPage = 2130903124;
			public const int PersonHub = 2130903125;
			public const int PersonHub2 = 2130903126;
			public const int PersonMsgItem = 2130903127;
			public const int PersonPage = 2130903128;
			public const int PersonPageMsg = 2130903129;
			public const int PersonPageMsgViewItem = 2130903130;
			public const int PersonTabHost = 2130903131;
			public const int PhotoPopupMenu = 2130903132;
			public const int popReply = 2130903133;
			public const int PostDisclose = 2130903134;
			public const int PostGroup = 2130903135;
			public const int pull_to_refresh_header = 2130903136;
			public const int ReadContextPage = 2130903137;
			public const int RegisterPage = 2130903138;
			public const int ReplyPage = 2130903139;
			public const int SearchView = 2130903140;
			public const int ServiceItem = 2130903141;
			public const int ServicePage = 2130903142;
			public const int Settings = 2130903143;
			public const int shake_umeng_socialize_scrshot_snapshot = 2130903144;
			public const int shake_umeng_socialize_share_dlg = 2130903145;
			public const int slider_menu = 2130903146;
			public const int slider_menu_button = 2130903147;
			public const int slidingmenumain = 2130903148;
			public const int subscribe_item = 2130903149;
			public const int support_simple_spinner_dropdown_item = 2130903150;
			public const int tabHomeButton = 2130903151;
			public const int TabLayout = 2130903152;
			public const int tabPersonButton = 2130903153;
			public const int test = 2130903154;
			public const int umeng_bak_at_list = 2130903155;
			public const int umeng_bak_at_list_item = 2130903156;
			public const int umeng_bak_platform_item_simple = 2130903157;
			public const int umeng_bak_platform_selector_dialog = 2130903158;
			public const int umeng_socialize_actionbar = 2130903159;
			public const int umeng_socialize_at_item = 2130903160;
			public const int umeng_socialize_at_overlay = 2130903161;
			public const int umeng_socialize_at_view = 2130903162;
			public const int umeng_socialize_base_alert_dialog = 2130903163;
			public const int umeng_socialize_base_alert_dialog_button = 2130903164;
			public const int umeng_socialize_bind_select_dialog = 2130903165;
			public const int umeng_socialize_comment_content = 2130903166;
			public const int umeng_socialize_comment_detail = 2130903167;
			public const int umeng_socialize_comment_detail_nomap = 2130903168;
			public const int umeng_socialize_comment_item = 2130903169;
			public const int umeng_socialize_comment_more = 2130903170;
			public const int umeng_socialize_comment_view = 2130903171;
			public const int umeng_socialize_composer_header = 2130903172;
			public const int umeng_socialize_facebook_login_activity_layout = 2130903173;
			public const int umeng_socialize_failed_load_page = 2130903174;
			public const int umeng_socialize_full_alert_dialog = 2130903175;
			public const int umeng_socialize_full_alert_dialog_item = 2130903176;
			public const int umeng_socialize_full_curtain = 2130903177;
			public const int umeng_socialize_oauth_dialog = 2130903178;
			public const int umeng_socialize_post_comment = 2130903179;
			public const int umeng_socialize_post_comment_platform = 2130903180;
			public const int umeng_socialize_post_share = 2130903181;
			public const int umeng_socialize_pull_to_refresh_header = 2130903182;
			public const int umeng_socialize_shareboard_item = 2130903183;
			public const int umeng_socialize_simple_spinner_item = 2130903184;
			public const int umeng_socialize_titile_bar = 2130903185;
			public const int umeng_socialize_titile_bar_comment = 2130903186;
			public const int umeng_socialize_ucenter = 2130903187;
			public const int umeng_socialize_ucenter_platform_item = 2130903188;
			public const int v2_dialog_base = 2130903189;
			public const int vpi__tab = 2130903190;
			public const int WeatherItem = 2130903191;
			public const int WeatherPage = 2130903192;
			public const int xlistview_footer = 2130903193;
			public const int xlistview_header = 2130903194;
			public const int Banner = 2130903195;
			public const int BannerImageItem = 2130903196;
			public const int bannerpage_layoutw = 2130903197;
			public const int cell_gridview = 2130903198;
			public const int channel_item = 2130903199;
			public const int chat = 2130903200;
			public const int content_view_page = 2130903201;
			public const int disclose = 2130903202;
			public const int disclose_list_item = 2130903203;
			public const int face_item = 2130903204;
			public const int FindPageListItem = 2130903205;
			public const int findpagelistviewlistitem = 2130903206;
			public const int FindPageNoticeItem = 2130903207;
			public const int Forget = 2130903208;
			public const int fragment_image_tpager = 2130903209;
			public const int fragment_pager_layout2 = 2130903210;
			public const int friendslistitem = 2130903211;
			public const int gallery_item_type = 2130903212;
			public const int group_item = 2130903213;
			public const int group_list = 2130903214;
			public const int group_post_context = 2130903215;
			public const int group_reply_context = 2130903216;
			public const int GroupItem = 2130903217;
			public const int GroupItem2 = 2130903218;
			public const int groupview2 = 2130903219;
			public const int groupview2_header = 2130903220;
			public const int groupview2_usermsgview = 2130903221;
			public const int header_left_imagebutton = 2130903222;
			public const int header_right_imagebutton = 2130903223;
			public const int image_browser = 2130903224;
			public const int image_browser_item = 2130903225;
			public const int include_emoji_gridview = 2130903226;
			public const int index_search_box = 2130903227;
			public const int indicator_tab_icon = 2130903228;
			public const int item_list = 2130903229;
			public const int item_published_grida = 2130903230;
			public const int listview_header = 2130903231;
			public const int login = 2130903232;
			public const int LoginPage = 2130903233;
			public const int main_layout = 2130903234;
			public const int main_near_page = 2130903235;
			public const int menu_frame = 2130903236;
			public const int news_datalist = 2130903237;
			public const int news_imglist_item = 2130903238;
			public const int NewsListItem = 2130903239;
			public const int NewsListPage = 2130903240;
			public const int person_icon = 2130903241;
			public const int person_layout2 = 2130903242;
			public const int personmsglistviewheaderview = 2130903243;
			public const int personmsglistviewlistitem = 2130903244;
			public const int personmsglistviewtabitem = 2130903245;
			public const int PersonPageLogin = 2130903246;
			public const int personPageMsg = 2130903247;
			public const int PersonPageMsgLayout = 2130903248;
			public const int post_disclose = 2130903249;
			public const int Register = 2130903250;
			public const int SearchContentPage = 2130903251;
			public const int SearchGroup = 2130903252;
			public const int select_photo_layout = 2130903253;
			public const int Setting = 2130903254;
			public const int slidermenulistitem = 2130903255;
			public const int Spinner = 2130903256;
			public const int uniform_dialog = 2130903257;
			public const int userdetailcenter = 2130903258;
			public const int viewfinder_header_bar = 2130903259;
			public const int weather_card_layout_h = 2130903260;
			public const int webviewpopup = 2130903261;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			public const int menu = 2131558400;
			public const int popup_menu = 2131558401;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Raw {
			
			public const int shake_sound = 2131034112;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			public const int ApplicationName = 2131427342;
			public const int Hello = 2131427341;
			public const int abc_action_bar_home_description = 2131427329;
			public const int abc_action_bar_up_description = 2131427330;
			public const int abc_action_menu_overflow_description = 2131427331;
			public const int abc_action_mode_done = 2131427328;
			public const int abc_activity_chooser_view_see_all = 2131427338;
			public const int abc_activitychooserview_choose_application = 2131427337;
			public const int abc_searchview_description_clear = 2131427334;
			public const int abc_searchview_description_query = 2131427333;
			public const int abc_searchview_description_search = 2131427332;
			public const int abc_searchview_description_submit = 2131427335;
			public const int abc_searchview_description_voice = 2131427336;
			public const int abc_shareactionprovider_share_with = 2131427340;
			public const int abc_shareactionprovider_share_with_application = 2131427339;
			public const int action_settings = 2131427353;
			public const int add_avator = 2131427378;
			public const int add_friend = 2131427398;
			public const int add_gender = 2131427382;
			public const int add_name = 2131427380;
			public const int add_name_hint = 2131427381;
			public const int add_nick = 2131427379;
			public const int app_name = 2131427344;
			public const int black_tips = 2131427404;
			public const int blacklist = 2131427396;
			public const int camera = 2131427402;
			public const int chat = 2131427397;
			public const int com_facebook_choose_friends = 2131427428;
			public const int com_facebook_dialogloginactivity_ok_button = 2131427413;
			public const int com_facebook_internet_permission_error_message = 2131427431;
			public const int com_facebook_internet_permission_error_title = 2131427430;
			public const int com_facebook_loading = 2131427508;
			public const int com_facebook_loginview_cancel_action = 2131427419;
			public const int com_facebook_loginview_log_in_button = 2131427415;
			public const int com_facebook_loginview_log_out_action = 2131427418;
			public const int com_facebook_loginview_log_out_button = 2131427414;
			public const int com_facebook_loginview_logged_in_as = 2131427416;
			public const int com_facebook_loginview_logged_in_using_facebook = 2131427417;
			public const int com_facebook_logo_content_description = 2131427420;
			public const int com_facebook_nearby = 2131427429;
			public const int com_facebook_picker_done_button_text = 2131427427;
			public const int com_facebook_placepicker_subtitle_catetory_only_format = 2131427425;
			public const int com_facebook_placepicker_subtitle_format = 2131427424;
			public const int com_facebook_placepicker_subtitle_were_here_only_format = 2131427426;
			public const int com_facebook_requesterror_password_changed = 2131427434;
			public const int com_facebook_requesterror_permissions = 2131427436;
			public const int com_facebook_requesterror_reconnect = 2131427435;
			public const int com_facebook_requesterror_relogin = 2131427433;
			public const int com_facebook_requesterror_web_login = 2131427432;
			public const int com_facebook_usersettingsfragment_log_in_button = 2131427421;
			public const int com_facebook_usersettingsfragment_logged_in = 2131427422;
			public const int com_facebook_usersettingsfragment_not_logged_in = 2131427423;
			public const int d = 2131427351;
			public const int foursquare_content = 2131427439;
			public const int foursquare_no_client = 2131427438;
			public const int foursquare_showword = 2131427437;
			public const int hello = 2131427343;
			public const int hello_world = 2131427352;
			public const int lastUpdateTime = 2131427347;
			public const int linkedin_content = 2131427445;
			public const int linkedin_no_client = 2131427444;
			public const int linkedin_showword = 2131427443;
			public const int load_full = 2131427348;
			public const int location = 2131427403;
			public const int login = 2131427361;
			public const int login_account = 2131427365;
			public const int login_email = 2131427367;
			public const int login_email_hint = 2131427360;
			public const int login_password_hint = 2131427359;
			public const int login_pwd = 2131427366;
			public const int login_username_hint = 2131427358;
			public const int logout = 2131427389;
			public const int longclick_speak = 2131427400;
			public const int main_tab_contact = 2131427370;
			public const int main_tab_recent = 2131427369;
			public const int message_search_hint = 2131427368;
			public const int mian_tab_set = 2131427371;
			public const int more = 2131427350;
			public const int near_people = 2131427408;
			public const int network_tips = 2131427392;
			public const int new_friends = 2131427407;
			public const int no_data = 2131427349;
			public const int picture = 2131427401;
			public const int pocket_content = 2131427448;
			public const int pocket_no_client = 2131427447;
			public const int pocket_showword = 2131427446;
			public const int pop_choose = 2131427391;
			public const int pop_photo = 2131427390;
			public const int pull_to_refresh = 2131427345;
			public const int pull_to_refresh_pull_label = 2131427449;
			public const int pull_to_refresh_refreshing_label = 2131427451;
			public const int pull_to_refresh_release_label = 2131427450;
			public const int pull_to_refresh_tap_label = 2131427452;
			public const int register = 2131427362;
			public const int register_txt1 = 2131427363;
			public const int register_txt2 = 2131427364;
			public const int release_to_refresh = 2131427346;
			public const int search = 2131427406;
			public const int send_state = 2131427399;
			public const int set_blacklist = 2131427385;
			public const int set_myinfo = 2131427384;
			public const int set_notify = 2131427383;
			public const int set_vibrate = 2131427387;
			public const int set_voice = 2131427386;
			public const int subscribe_manager_category_info = 2131427356;
			public const int subscribe_manager_category_info_2 = 2131427357;
			public const int subscribe_more_category = 2131427355;
			public const int subscribe_my_category = 2131427354;
			public const int tips = 2131427388;
			public const int toast_error_comfirm_password = 2131427395;
			public const int toast_error_password_null = 2131427393;
			public const int toast_error_username_null = 2131427394;
			public const int umeng_example_home_btn_plus = 2131427501;
			public const int umeng_socialize_back = 2131427456;
			public const int umeng_socialize_cancel_btn_str = 2131427504;
			public const int umeng_socialize_comment = 2131427454;
			public const int umeng_socialize_comment_detail = 2131427455;
			public const int umeng_socialize_content_hint = 2131427503;
			public const int umeng_socialize_friends = 2131427458;
			public const int umeng_socialize_img_des = 2131427506;
			public const int umeng_socialize_laiwang_default_content = 2131427442;
			public const int umeng_socialize_login = 2131427469;
			public const int umeng_socialize_login_qq = 2131427468;
			public const int umeng_socialize_msg_hor = 2131427464;
			public const int umeng_socialize_msg_min = 2131427463;
			public const int umeng_socialize_msg_sec = 2131427462;
			public const int umeng_socialize_near_At = 2131427457;
			public const int umeng_socialize_network_break_alert = 2131427453;
			public const int umeng_socialize_send = 2131427459;
			public const int umeng_socialize_send_btn_str = 2131427505;
			public const int umeng_socialize_share = 2131427507;
			public const int umeng_socialize_share_content = 2131427467;
			public const int umeng_socialize_text_add_custom_platform = 2131427500;
			public const int umeng_socialize_text_authorize = 2131427471;
			public const int umeng_socialize_text_choose_account = 2131427470;
			public const int umeng_socialize_text_comment_hint = 2131427475;
			public const int umeng_socialize_text_douban_key = 2131427497;
			public const int umeng_socialize_text_friend_list = 2131427476;
			public const int umeng_socialize_text_laiwang_dynamic_key = 2131427441;
			public const int umeng_socialize_text_laiwang_key = 2131427440;
			public const int umeng_socialize_text_loading_message = 2131427491;
			public const int umeng_socialize_text_login_fail = 2131427474;
			public const int umeng_socialize_text_qq_key = 2131427494;
			public const int umeng_socialize_text_qq_zone_key = 2131427495;
			public const int umeng_socialize_text_renren_key = 2131427496;
			public const int umeng_socialize_text_sina_key = 2131427493;
			public const int umeng_socialize_text_tencent_key = 2131427492;
			public const int umeng_socialize_text_tencent_no_connection = 2131427478;
			public const int umeng_socialize_text_tencent_no_install = 2131427481;
			public const int umeng_socialize_text_tencent_oauth_login_fail = 2131427479;
			public const int umeng_socialize_text_tencent_version_no_match = 2131427480;
			public const int umeng_socialize_text_ucenter = 2131427473;
			public const int umeng_socialize_text_unauthorize = 2131427472;
			public const int umeng_socialize_text_visitor = 2131427477;
			public const int umeng_socialize_text_waitting = 2131427482;
			public const int umeng_socialize_text_waitting_message = 2131427490;
			public const int umeng_socialize_text_waitting_qq = 2131427487;
			public const int umeng_socialize_text_waitting_qzone = 2131427488;
			public const int umeng_socialize_text_waitting_redirect = 2131427489;
			public const int umeng_socialize_text_waitting_share = 2131427502;
			public const int umeng_socialize_text_waitting_weixin = 2131427483;
			public const int umeng_socialize_text_waitting_weixin_circle = 2131427484;
			public const int umeng_socialize_text_waitting_yixin = 2131427485;
			public const int umeng_socialize_text_waitting_yixin_circle = 2131427486;
			public const int umeng_socialize_text_weixin_circle_key = 2131427499;
			public const int umeng_socialize_text_weixin_key = 2131427498;
			public const int umeng_socialize_tip_blacklist = 2131427460;
			public const int umeng_socialize_tip_loginfailed = 2131427461;
			public const int umeng_socialize_ucenter_login_title_guide = 2131427465;
			public const int umeng_socialize_ucenter_login_title_platform = 2131427466;
			public const int username = 2131427405;
			public const int voice_cancel_tips = 2131427410;
			public const int voice_seconds_tips = 2131427411;
			public const int voice_short_tips = 2131427412;
			public const int voice_up_tips = 2131427409;
			public const int xlistview_footer_hint_normal = 2131427376;
			public const int xlistview_footer_hint_ready = 2131427377;
			public const int xlistview_header_hint_loading = 2131427374;
			public const int xlistview_header_hint_normal = 2131427372;
			public const int xlistview_header_hint_ready = 2131427373;
			public const int xlistview_header_last_time = 2131427375;
			public const int ynote_content = 2131427511;
			public const int ynote_no_client = 2131427510;
			public const int ynote_no_content = 2131427512;
			public const int ynote_showword = 2131427509;
			public const int pull_to_refresh_update = 2131427513;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			public const int ActionBar = 2131493028;
			public const int ActionBarTitle = 2131493029;
			public const int Animations = 2131493049;
			public const int Animations_GrowFromBottom = 2131493050;
			public const int AppBaseTheme = 2131493021;
			public const int AppTheme = 2131493022;
			public const int CustomCirclePageIndicator = 2131493018;
			public const int CustomTabPageIndicator = 2131493019;
			public const int CustomTabPageIndicator_Text = 2131493020;
			public const int CustomTitlePageIndicator = 2131493017;
			public const int DialogWindowTitle = 2131493053;
			public const int Dialog_Fullscreen = 2131493007;
			public const int Notitle_Fullscreen = 2131493008;
			public const int Register_Edit = 2131493048;
			public const int Register_Input = 2131493047;
			public const int Smile = 2131493033;
			public const int Smile_Button = 2131493035;
			public const int Smile_Button_logout = 2131493042;
			public const int Smile_Button_theme = 2131493041;
			public const int Smile_ImageView = 2131493037;
			public const int Smile_ImageView_Photo_Large = 2131493038;
			public const int Smile_ImageView_Photo_Middle = 2131493039;
			public const int Smile_ImageView_Photo_Small = 2131493040;
			public const int Smile_TextView = 2131493034;
			public const int Smile_TextView__Black = 2131493046;
			public const int Smile_TextView__Gray = 2131493045;
			public const int Smile_TextView__Orange = 2131493043;
			public const int Smile_TextView__White = 2131493044;
			public const int Smile_View_margin = 2131493036;
			public const int StyledIndicators = 2131493012;
			public const int TextAppearance = 2131493051;
			public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131492963;
			public const int TextAppearance_AppCompat_Base_SearchResult = 2131492973;
			public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131492975;
			public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131492974;
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131492969;
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131492970;
			public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131492976;
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131492978;
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131492977;
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131492971;
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131492972;
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131492917;
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131492916;
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131492912;
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131492913;
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131492915;
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131492914;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131492890;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131492870;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131492872;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131492869;
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131492871;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131492894;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131492896;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131492893;
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131492895;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131492948;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131492950;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131492952;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131492949;
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131492951;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131492945;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131492947;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131492944;
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131492946;
			public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131492961;
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131492897;
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131492910;
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131492911;
			public const int TextAppearance_DialogWindowTitle = 2131493052;
			public const int TextAppearance_TabPageIndicator = 2131493074;
			public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131492962;
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131492904;
			public const int Theme_AppCompat = 2131492983;
			public const int Theme_AppCompat_Base_CompactMenu = 2131492995;
			public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131492996;
			public const int Theme_AppCompat_CompactMenu = 2131492988;
			public const int Theme_AppCompat_CompactMenu_Dialog = 2131492989;
			public const int Theme_AppCompat_DialogWhenLarge = 2131492986;
			public const int Theme_AppCompat_Light = 2131492984;
			public const int Theme_AppCompat_Light_DarkActionBar = 2131492985;
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131492987;
			public const int Theme_Base = 2131492990;
			public const int Theme_Base_AppCompat = 2131492992;
			public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131492999;
			public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131493000;
			public const int Theme_Base_AppCompat_DialogWhenLarge = 2131492997;
			public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131493001;
			public const int Theme_Base_AppCompat_Light = 2131492993;
			public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131492994;
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131492998;
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131493002;
			public const int Theme_Base_Light = 2131492991;
			public const int Theme_Main = 2131493015;
			public const int Theme_MainBlack = 2131493016;
			public const int Theme_NT = 2131493014;
			public const int Theme_PageIndicatorDefaults = 2131493068;
			public const int Theme_Splash = 2131493013;
			public const int Theme_UMDefault = 2131493064;
			public const int Theme_UMDialog = 2131493063;
			public const int Theme_Transparent = 2131493011;
			public const int Widget = 2131493069;
			public const int Widget_AppCompat_ActionBar = 2131492864;
			public const int Widget_AppCompat_ActionBar_Solid = 2131492866;
			public const int Widget_AppCompat_ActionBar_TabBar = 2131492881;
			public const int Widget_AppCompat_ActionBar_TabText = 2131492887;
			public const int Widget_AppCompat_ActionBar_TabView = 2131492884;
			public const int Widget_AppCompat_ActionButton = 2131492875;
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131492877;
			public const int Widget_AppCompat_ActionButton_Overflow = 2131492879;
			public const int Widget_AppCompat_ActionMode = 2131492891;
			public const int Widget_AppCompat_ActivityChooserView = 2131492920;
			public const int Widget_AppCompat_AutoCompleteTextView = 2131492918;
			public const int Widget_AppCompat_Base_ActionBar = 2131492922;
			public const int Widget_AppCompat_Base_ActionBar_Solid = 2131492924;
			public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131492933;
			public const int Widget_AppCompat_Base_ActionBar_TabText = 2131492939;
			public const int Widget_AppCompat_Base_ActionBar_TabView = 2131492936;
			public const int Widget_AppCompat_Base_ActionButton = 2131492927;
			public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131492929;
			public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131492931;
			public const int Widget_AppCompat_Base_ActionMode = 2131492942;
			public const int Widget_AppCompat_Base_ActivityChooserView = 2131492981;
			public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131492979;
			public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131492957;
			public const int Widget_AppCompat_Base_ListPopupWindow = 2131492965;
			public const int Widget_AppCompat_Base_ListView_DropDown = 2131492959;
			public const int Widget_AppCompat_Base_ListView_Menu = 2131492964;
			public const int Widget_AppCompat_Base_PopupMenu = 2131492967;
			public const int Widget_AppCompat_Base_ProgressBar = 2131492954;
			public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131492953;
			public const int Widget_AppCompat_Base_Spinner = 2131492955;
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131492900;
			public const int Widget_AppCompat_Light_ActionBar = 2131492865;
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131492867;
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131492868;
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131492882;
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131492883;
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131492888;
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131492889;
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131492885;
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131492886;
			public const int Widget_AppCompat_Light_ActionButton = 2131492876;
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131492878;
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131492880;
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131492892;
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131492921;
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131492919;
			public const int Widget_AppCompat_Light_Base_ActionBar = 2131492923;
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131492925;
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131492926;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131492934;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131492935;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131492940;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131492941;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131492937;
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131492938;
			public const int Widget_AppCompat_Light_Base_ActionButton = 2131492928;
			public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131492930;
			public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131492932;
			public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131492943;
			public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131492982;
			public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131492980;
			public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131492958;
			public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131492966;
			public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131492960;
			public const int Widget_AppCompat_Light_Base_PopupMenu = 2131492968;
			public const int Widget_AppCompat_Light_Base_Spinner = 2131492956;
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131492901;
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131492906;
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131492903;
			public const int Widget_AppCompat_Light_PopupMenu = 2131492908;
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131492899;
			public const int Widget_AppCompat_ListPopupWindow = 2131492905;
			public const int Widget_AppCompat_ListView_DropDown = 2131492902;
			public const int Widget_AppCompat_ListView_Menu = 2131492909;
			public const int Widget_AppCompat_PopupMenu = 2131492907;
			public const int Widget_AppCompat_ProgressBar = 2131492874;
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131492873;
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131492898;
			public const int Widget_CirclePageIndicator = 2131493070;
			public const int Widget_TabPageIndicator = 2131493072;
			public const int Widget_TabPageIndicator_Text = 2131493073;
			public const int Widget_TitlePageIndicator = 2131493071;
			public const int alert = 2131493054;
			public const int chat_content_date_style = 2131493030;
			public const int chat_text_date_style = 2131493032;
			public const int chat_text_name_style = 2131493031;
			public const int customProgressBar = 2131493023;
			public const int dialogaa = 2131493010;
			public const int lan_DialogWindowAnim = 2131493004;
			public const int notitleDialog = 2131493006;
			public const int popupDialog = 2131493009;
			public const int scrshot_dlg_style = 2131493003;
			public const int snapshotDialogWindowAnim = 2131493005;
			public const int subscribe_flow_layout = 2131493027;
			public const int subscribe_more_tip_text = 2131493026;
			public const int subscribe_my_tip_text = 2131493025;
			public const int subscribe_seperate_line = 2131493024;
			public const int umeng_socialize_action_bar_item_im = 2131493056;
			public const int umeng_socialize_action_bar_item_tv = 2131493057;
			public const int umeng_socialize_action_bar_itemlayout = 2131493055;
			public const int umeng_socialize_dialog_anim_fade = 2131493061;
			public const int umeng_socialize_dialog_animations = 2131493060;
			public const int umeng_socialize_divider = 2131493065;
			public const int umeng_socialize_edit_padding = 2131493067;
			public const int umeng_socialize_list_item = 2131493066;
			public const int umeng_socialize_popup_dialog = 2131493059;
			public const int umeng_socialize_popup_dialog_anim = 2131493058;
			public const int umeng_socialize_shareboard_animation = 2131493062;
			public const int CustomDialog = 2131493075;
			public const int Theme_AppCompat_Light_Dialog_Alert = 2131493076;
			public const int Theme_Sherlock_Light_DarkActionBar = 2131493077;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] ActionBar = new int[] {
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023};
			
			public const int ActionBar_background = 10;
			public const int ActionBar_backgroundSplit = 12;
			public const int ActionBar_backgroundStacked = 11;
			public const int ActionBar_customNavigationLayout = 13;
			public const int ActionBar_displayOptions = 3;
			public const int ActionBar_divider = 9;
			public const int ActionBar_height = 1;
			public const int ActionBar_homeLayout = 14;
			public const int ActionBar_icon = 7;
			public const int ActionBar_indeterminateProgressStyle = 16;
			public const int ActionBar_itemPadding = 18;
			public const int ActionBar_logo = 8;
			public const int ActionBar_navigationMode = 2;
			public const int ActionBar_progressBarPadding = 17;
			public const int ActionBar_progressBarStyle = 15;
			public const int ActionBar_subtitle = 4;
			public const int ActionBar_subtitleTextStyle = 6;
			public const int ActionBar_title = 0;
			public const int ActionBar_titleTextStyle = 5;
			
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			public static int[] ActionBarWindow = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974};
			
			public const int ActionBarWindow_windowActionBar = 0;
			public const int ActionBarWindow_windowActionBarOverlay = 1;
			public const int ActionBarWindow_windowFixedHeightMajor = 6;
			public const int ActionBarWindow_windowFixedHeightMinor = 4;
			public const int ActionBarWindow_windowFixedWidthMajor = 3;
			public const int ActionBarWindow_windowFixedWidthMinor = 5;
			public const int ActionBarWindow_windowSplitActionBar = 2;
			
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode = new int[] {
					2130772006,
					2130772010,
					2130772011,
					2130772015,
					2130772017};
			
			public const int ActionMode_background = 3;
			public const int ActionMode_backgroundSplit = 4;
			public const int ActionMode_height = 0;
			public const int ActionMode_subtitleTextStyle = 2;
			public const int ActionMode_titleTextStyle = 1;
			
			public static int[] ActivityChooserView = new int[] {
					2130772074,
					2130772075};
			
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			public const int ActivityChooserView_initialActivityCount = 0;
			
			public static int[] CircleImageView = new int[] {
					2130772092,
					2130772093};
			
			public const int CircleImageView_border_color = 1;
			public const int CircleImageView_border_width = 0;
			
			public static int[] CirclePageIndicator = new int[] {
					2130772101,
					2130772102,
					2130772103,
					2130772104,
					2130772105,
					2130772106,
					2130772107,
					2130772108};
			
			public const int CirclePageIndicator_centered = 0;
			public const int CirclePageIndicator_fillColor = 1;
			public const int CirclePageIndicator_orientation = 3;
			public const int CirclePageIndicator_pageColor = 2;
			public const int CirclePageIndicator_radius = 4;
			public const int CirclePageIndicator_snap = 5;
			public const int CirclePageIndicator_strokeColor = 6;
			public const int CirclePageIndicator_strokeWidth = 7;
			
			public static int[] CompatTextView = new int[] {
					2130772077};
			
			public const int CompatTextView_textAllCaps = 0;
			
			public static int[] GridFlowLayout = new int[] {
					2130772094,
					2130772095,
					2130772096};
			
			public const int GridFlowLayout_gfColumnWidth = 0;
			public const int GridFlowLayout_gfMinHSpacing = 2;
			public const int GridFlowLayout_gfVSpacing = 1;
			
			public static int[] LinearLayoutICS = new int[] {
					2130772014,
					2130772053,
					2130772054};
			
			public const int LinearLayoutICS_divider = 0;
			public const int LinearLayoutICS_dividerPadding = 2;
			public const int LinearLayoutICS_showDividers = 1;
			
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			public const int MenuGroup_android_checkableBehavior = 5;
			public const int MenuGroup_android_enabled = 0;
			public const int MenuGroup_android_id = 1;
			public const int MenuGroup_android_menuCategory = 3;
			public const int MenuGroup_android_orderInCategory = 4;
			public const int MenuGroup_android_visible = 2;
			
			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130772045,
					2130772046,
					2130772047,
					2130772048};
			
			public const int MenuItem_actionLayout = 14;
			public const int MenuItem_actionProviderClass = 16;
			public const int MenuItem_actionViewClass = 15;
			public const int MenuItem_android_alphabeticShortcut = 9;
			public const int MenuItem_android_checkable = 11;
			public const int MenuItem_android_checked = 3;
			public const int MenuItem_android_enabled = 1;
			public const int MenuItem_android_icon = 0;
			public const int MenuItem_android_id = 2;
			public const int MenuItem_android_menuCategory = 5;
			public const int MenuItem_android_numericShortcut = 10;
			public const int MenuItem_android_onClick = 12;
			public const int MenuItem_android_orderInCategory = 6;
			public const int MenuItem_android_title = 7;
			public const int MenuItem_android_titleCondensed = 8;
			public const int MenuItem_android_visible = 4;
			public const int MenuItem_showAsAction = 13;
			
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					16843829};
			
			public const int MenuView_android_headerBackground = 4;
			public const int MenuView_android_horizontalDivider = 2;
			public const int MenuView_android_itemBackground = 5;
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			public const int MenuView_android_itemTextAppearance = 1;
			public const int MenuView_android_preserveIconSpacing = 7;
			public const int MenuView_android_verticalDivider = 3;
			public const int MenuView_android_windowAnimationStyle = 0;
			
			public static int[] SearchView = new int[] {
					16843039,
					16843296,
					16843364,
					2130772058,
					2130772059};
			
			public const int SearchView_android_imeOptions = 2;
			public const int SearchView_android_inputType = 1;
			public const int SearchView_android_maxWidth = 0;
			public const int SearchView_iconifiedByDefault = 3;
			public const int SearchView_queryHint = 4;
			
			public static int[] SlidingMenu = new int[] {
					2130772078,
					2130772079,
					2130772080,
					2130772081,
					2130772082,
					2130772083,
					2130772084,
					2130772085,
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090,
					2130772091};
			
			public const int SlidingMenu_behindOffset = 3;
			public const int SlidingMenu_behindScrollScale = 5;
			public const int SlidingMenu_behindWidth = 4;
			public const int SlidingMenu_fadeDegree = 11;
			public const int SlidingMenu_fadeEnabled = 10;
			public const int SlidingMenu_mode = 0;
			public const int SlidingMenu_selectorDrawable = 13;
			public const int SlidingMenu_selectorEnabled = 12;
			public const int SlidingMenu_shadowDrawable = 8;
			public const int SlidingMenu_shadowWidth = 9;
			public const int SlidingMenu_touchModeAbove = 6;
			public const int SlidingMenu_touchModeBehind = 7;
			public const int SlidingMenu_viewAbove = 1;
			public const int SlidingMenu_viewBehind = 2;
			
			public static int[] Spinner = new int[] {
					16842927,
					16843125,
					16843126,
					16843362,
					16843436,
					16843437,
					2130772049,
					2130772050,
					2130772051,
					2130772052};
			
			public const int Spinner_android_dropDownHorizontalOffset = 4;
			public const int Spinner_android_dropDownSelector = 1;
			public const int Spinner_android_dropDownVerticalOffset = 5;
			public const int Spinner_android_dropDownWidth = 3;
			public const int Spinner_android_gravity = 0;
			public const int Spinner_android_popupBackground = 2;
			public const int Spinner_disableChildrenWhenDisabled = 9;
			public const int Spinner_popupPromptView = 8;
			public const int Spinner_prompt = 6;
			public const int Spinner_spinnerMode = 7;
			
			public static int[] Theme = new int[] {
					2130772039,
					2130772040,
					2130772041,
					2130772042,
					2130772043,
					2130772044};
			
			public const int Theme_actionDropDownStyle = 0;
			public const int Theme_dropdownListPreferredItemHeight = 1;
			public const int Theme_listChoiceBackgroundIndicator = 5;
			public const int Theme_panelMenuListTheme = 4;
			public const int Theme_panelMenuListWidth = 3;
			public const int Theme_popupMenuStyle = 2;
			
			public static int[] TitlePageIndicator = new int[] {
					2130772109,
					2130772110,
					2130772111,
					2130772112,
					2130772113,
					2130772114,
					2130772115,
					2130772116,
					2130772117,
					2130772118,
					2130772119,
					2130772120,
					2130772121};
			
			public const int TitlePageIndicator_clipPadding = 0;
			public const int TitlePageIndicator_footerColor = 1;
			public const int TitlePageIndicator_footerIndicatorHeight = 4;
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
			public const int TitlePageIndicator_footerLineHeight = 2;
			public const int TitlePageIndicator_footerPadding = 6;
			public const int TitlePageIndicator_selectedBold = 8;
			public const int TitlePageIndicator_selectedColor = 7;
			public const int TitlePageIndicator_textColor = 9;
			public const int TitlePageIndicator_textSize = 10;
			public const int TitlePageIndicator_titlePadding = 11;
			public const int TitlePageIndicator_topPadding = 12;
			
			public static int[] View = new int[] {
					16842970,
					2130772024,
					2130772025};
			
			public const int View_android_focusable = 0;
			public const int View_paddingEnd = 2;
			public const int View_paddingStart = 1;
			
			public static int[] ViewPagerIndicator = new int[] {
					2130772097,
					2130772098,
					2130772099,
					2130772100};
			
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
