/*
 * Supplies compile-time constants for resource names, grouped by resource type into nested
 * classes. As partial classes, these merge with the other parts of Resource, so a reference such
 * as Resource.Layout.HomeLayout reaches this value. Each id packs three fields as 0xPPTTEEEE: the
 * package byte 0x7f, one type byte per nested class, and an entry index that counts up from zero
 * within that type. Each value must equal the id that the packaged resources give that name, or a
 * lookup by the constant reaches another resource or none. The Styleable arrays get no contents
 * here and hold whatever other code assigns them.
 */
namespace com.GarriLio.DravoRia
{
	// Resource ids the code names that Resource.Designer.cs lacks (aapt ranges: anim 0x7f01, color 0x7f05,
	// drawable 0x7f07, id 0x7f08, layout 0x7f0a, style 0x7f0d), and the Styleable fields Resource.2.designer.cs fills.
	public partial class Resource
	{
		public partial class Animation
		{
			/// <summary>
			/// Worked split: 0x7f010000 is package 0x7f, type 0x01, entry 0, and the next animation
			/// is entry 1. A third animation would take 0x7f010002. Being const, each value is
			/// compiled into every place that uses it.
			/// </summary>
			public const int anim_push_bottom_in = 0x7f010000;
			public const int anim_push_bottom_out = 0x7f010001;
		}

		public partial class Color
		{
			/// <summary>
			/// A member name may be declared in only one part of a partial class. Declaring Black
			/// both here and in another part of Resource.Color stops the build with a
			/// duplicate-member error.
			/// </summary>
			public const int Black = 0x7f050000;
		}

		public partial class Drawable
		{
			/// <summary>
			/// Drawable entries run from 0x7f070000 to 0x7f07000d, fourteen values with no gaps and
			/// none repeated. Two names sharing a value would load the same drawable.
			/// </summary>
			public const int badge = 0x7f070000;
			public const int changelanguage_to_chinese = 0x7f070001;
			public const int changelanguage_to_mongol = 0x7f070002;
			public const int collect = 0x7f070003;
			public const int ic_settings_light = 0x7f070004;
			public const int icon = 0x7f070005;
			public const int person_center_header_avater_layout = 0x7f070006;
			public const int rating_good = 0x7f070007;
			public const int rating_good_hollow = 0x7f070008;
			public const int round_corner_drawable = 0x7f070009;
			public const int SearchEditor = 0x7f07000a;
			public const int sharat = 0x7f07000b;
			public const int tab_item = 0x7f07000c;
			public const int tab_item_selected = 0x7f07000d;
		}

		public partial class Id
		{
			/// <summary>
			/// Id entries run without gaps from 0x7f080000 to 0x7f080069, 106 names, sorted
			/// alphabetically ignoring case. Each entry number is therefore the name's position in
			/// that list; for example, backButton is the ninth name and gets 0x7f080008.
			/// </summary>
			public const int AboutContent = 0x7f080000;
			public const int aca_Btn_cancel = 0x7f080001;
			public const int aca_Btn_publish = 0x7f080002;
			public const int aca_InputField = 0x7f080003;
			public const int aca_linearlayout_layout = 0x7f080004;
			public const int aca_RelativeLayout_desk = 0x7f080005;
			public const int activityview_toolbar = 0x7f080006;
			public const int anotherwaybutton = 0x7f080007;
			public const int backButton = 0x7f080008;
			public const int bottomBackButton = 0x7f080009;
			public const int btnWXLogin = 0x7f08000a;
			public const int cancel_button = 0x7f08000b;
			public const int collectButton = 0x7f08000c;
			public const int collectSpace = 0x7f08000d;
			public const int commentButton = 0x7f08000e;
			public const int commentNumberLabel = 0x7f08000f;
			public const int common_bar_title = 0x7f080010;
			public const int common_left_bar_button = 0x7f080011;
			public const int common_webview = 0x7f080012;
			public const int FaceBookSharebutton = 0x7f080013;
			public const int ido_ImgButton_leftBarButtonItem = 0x7f080014;
			public const int ido_TextView_Title = 0x7f080015;
			public const int ido_WebView_TextContent = 0x7f080016;
			public const int inputButton = 0x7f080017;
			public const int InputCommentButton = 0x7f080018;
			public const int left_button = 0x7f080019;
			public const int leftbarbuttonitem = 0x7f08001a;
			/// <summary>
			/// C# tells names apart by case, so leftbarbuttonitem (0x7f08001a) and
			/// LeftBarButtonItem (0x7f08001b) are two constants with two ids, as are webview and
			/// WebView further down. Using the wrong spelling looks up the other view.
			/// </summary>
			public const int LeftBarButtonItem = 0x7f08001b;
			public const int likeButton = 0x7f08001c;
			public const int LoginViewController__FacebookImageButton = 0x7f08001d;
			public const int LoginViewController__FacebookTitleButton = 0x7f08001e;
			public const int LoginViewController__LeftBarButtonItem = 0x7f08001f;
			public const int LoginViewController__LoginTitleLabel = 0x7f080020;
			public const int LoginViewController__QQImageButton = 0x7f080021;
			public const int LoginViewController__QQTitleButton = 0x7f080022;
			public const int LoginViewController__TalnenexImageButton = 0x7f080023;
			public const int LoginViewController__TalnenexTitleButton = 0x7f080024;
			public const int LoginViewController__Title = 0x7f080025;
			public const int LoginViewController__TwitterImageButton = 0x7f080026;
			public const int LoginViewController__TwitterTitleButton = 0x7f080027;
			public const int LoginViewController__WechatImageButton = 0x7f080028;
			public const int LoginViewController__WechatLayout = 0x7f080029;
			public const int LoginViewController__WechatTitleButton = 0x7f08002a;
			public const int mCancelButton = 0x7f08002b;
			public const int mCloseIButton = 0x7f08002c;
			public const int mDescriptionLabel = 0x7f08002d;
			public const int messageContentView = 0x7f08002e;
			public const int mHeaderLayout = 0x7f08002f;
			public const int mHeaderPanel = 0x7f080030;
			public const int mHomeDesktopLayout = 0x7f080031;
			public const int mIcon = 0x7f080032;
			public const int mInputButton = 0x7f080033;
			public const int mLeftBarButtonItem = 0x7f080034;
			public const int mPermissionCloseButton = 0x7f080035;
			public const int mPermissionLocationLabel = 0x7f080036;
			public const int mPermissionStorageLabel = 0x7f080037;
			public const int mPermissionSubmitButton = 0x7f080038;
			public const int mPermissionTelephoneLabel = 0x7f080039;
			public const int mPermissionTitleLabel = 0x7f08003a;
			public const int mQRCodeButton = 0x7f08003b;
			public const int mSearchButton = 0x7f08003c;
			public const int mSearchPanel = 0x7f08003d;
			public const int mSubjectTitle = 0x7f08003e;
			public const int mTitle = 0x7f08003f;
			public const int mViewPager = 0x7f080040;
			public const int person_center_about_image_button = 0x7f080041;
			public const int person_center_about_image_label = 0x7f080042;
			public const int person_center_clear_cache_image_button = 0x7f080043;
			public const int person_center_clear_cache_image_label = 0x7f080044;
			public const int person_center_clear_cache_number_button = 0x7f080045;
			public const int person_center_close_button_button = 0x7f080046;
			public const int person_center_close_button_layout = 0x7f080047;
			public const int person_center_font_size_go_button = 0x7f080048;
			public const int person_center_font_size_image_button = 0x7f080049;
			public const int person_center_font_size_image_label = 0x7f08004a;
			public const int person_center_head_protrait_image_button = 0x7f08004b;
			public const int person_center_head_protrait_image_button_mask = 0x7f08004c;
			public const int person_center_head_protrait_text_button = 0x7f08004d;
			public const int person_center_header_top_image_layout = 0x7f08004e;
			public const int person_center_my_collect_button = 0x7f08004f;
			public const int person_center_my_collect_image_button = 0x7f080050;
			public const int person_center_my_comment_button = 0x7f080051;
			public const int person_center_my_comment_image_button = 0x7f080052;
			public const int pick_photo = 0x7f080053;
			public const int rightbarbuttonitem = 0x7f080054;
			public const int searchbar = 0x7f080055;
			public const int shareButton = 0x7f080056;
			public const int take_photo_action = 0x7f080057;
			public const int TalneNexSharebutton = 0x7f080058;
			public const int title = 0x7f080059;
			public const int titleBar = 0x7f08005a;
			public const int TitleBarLabel = 0x7f08005b;
			public const int TitleBarLeftImageButton = 0x7f08005c;
			public const int TitleTextView = 0x7f08005d;
			public const int toolbar_button = 0x7f08005e;
			public const int URLView_BarLeftItem = 0x7f08005f;
			public const int URLView_BarTitle = 0x7f080060;
			public const int URLView_WebView = 0x7f080061;
			public const int viv_ImageView = 0x7f080062;
			public const int vivf_button_left = 0x7f080063;
			public const int vivf_button_right = 0x7f080064;
			public const int webcontent = 0x7f080065;
			public const int webview = 0x7f080066;
			public const int WebView = 0x7f080067;
			public const int WeChatMomentsharebutton = 0x7f080068;
			/// <summary>
			/// FindViewById with an id that no view in the current hierarchy carries returns null.
			/// A view renamed in its layout therefore needs the matching constant here, with the id
			/// the packaged resources give it.
			/// </summary>
			public const int WeChatSharebutton = 0x7f080069;
		}

		public partial class Layout
		{
			/// <summary>
			/// Layout entries span 0x7f0a0000 to 0x7f0a0015, 22 names. A layout id names a whole
			/// layout file, while an Id constant names a single view inside one.
			/// </summary>
			public const int AboutController = 0x7f0a0000;
			public const int AttachableBrowserViewController = 0x7f0a0001;
			public const int BrowserViewController = 0x7f0a0002;
			public const int ChangeLanguageModalDialogLayout = 0x7f0a0003;
			public const int CommonView = 0x7f0a0004;
			public const int custom_overlay_controller = 0x7f0a0005;
			public const int HomeLayout = 0x7f0a0006;
			public const int LaunchScreenView = 0x7f0a0007;
			public const int LoginView = 0x7f0a0008;
			public const int MessageViewController = 0x7f0a0009;
			public const int PermissionView = 0x7f0a000a;
			public const int person_center = 0x7f0a000b;
			public const int Search = 0x7f0a000c;
			public const int select_image_layout = 0x7f0a000d;
			public const int SelectLanguage = 0x7f0a000e;
			public const int ShareView = 0x7f0a000f;
			public const int sub = 0x7f0a0010;
			public const int URLView = 0x7f0a0011;
			public const int viewcontroller_appendcomment = 0x7f0a0012;
			public const int viewcontroller_image = 0x7f0a0013;
			public const int viewcontroller_webview = 0x7f0a0014;
			public const int wxLoginActivity = 0x7f0a0015;
		}

		public partial class Style
		{
			/// <summary>
			/// The only style, entry 0 of type 0x0d, so its id is 0x7f0d0000.
			/// </summary>
			public const int PopupWindowAnimation = 0x7f0d0000;
		}

		public partial class Styleable
		{
			/// <summary>
			/// Static reference fields start out null, so each of the 80 arrays from ActionBar to
			/// ViewStubCompat reads as null until some code assigns it. Being neither const nor
			/// readonly, each can be assigned at run time.
			/// </summary>
			public static int[] ActionBar;
			public static int[] ActionBarLayout;
			public static int[] ActionMenuItemView;
			public static int[] ActionMenuView;
			public static int[] ActionMode;
			public static int[] ActivityChooserView;
			public static int[] AlertDialog;
			public static int[] AnimatedStateListDrawableCompat;
			public static int[] AnimatedStateListDrawableItem;
			public static int[] AnimatedStateListDrawableTransition;
			public static int[] AppBarLayout;
			public static int[] AppBarLayoutStates;
			public static int[] AppBarLayout_Layout;
			public static int[] AppCompatImageView;
			public static int[] AppCompatSeekBar;
			public static int[] AppCompatTextHelper;
			public static int[] AppCompatTextView;
			public static int[] AppCompatTheme;
			public static int[] BottomAppBar;
			public static int[] BottomNavigationView;
			public static int[] BottomSheetBehavior_Layout;
			public static int[] ButtonBarLayout;
			public static int[] CardView;
			public static int[] Chip;
			public static int[] ChipGroup;
			public static int[] CirclePageIndicator;
			public static int[] CollapsingToolbarLayout;
			public static int[] CollapsingToolbarLayout_Layout;
			public static int[] ColorStateListItem;
			public static int[] CompoundButton;
			public static int[] com_facebook_like_view;
			public static int[] com_facebook_login_view;
			public static int[] com_facebook_profile_picture_view;
			public static int[] CoordinatorLayout;
			public static int[] CoordinatorLayout_Layout;
			public static int[] DesignTheme;
			public static int[] DrawerArrowToggle;
			public static int[] FloatingActionButton;
			public static int[] FloatingActionButton_Behavior_Layout;
			public static int[] FlowLayout;
			public static int[] FontFamily;
			public static int[] FontFamilyFont;
			public static int[] ForegroundLinearLayout;
			public static int[] GradientColor;
			public static int[] GradientColorItem;
			public static int[] LinearLayoutCompat;
			public static int[] LinearLayoutCompat_Layout;
			public static int[] ListPopupWindow;
			public static int[] MaterialButton;
			public static int[] MaterialCardView;
			public static int[] MaterialComponentsTheme;
			public static int[] MenuGroup;
			public static int[] MenuItem;
			public static int[] MenuView;
			public static int[] NavigationView;
			public static int[] NumImageButton;
			public static int[] PopupWindow;
			public static int[] PopupWindowBackgroundState;
			public static int[] RecycleListView;
			public static int[] RecyclerView;
			public static int[] ScrimInsetsFrameLayout;
			public static int[] ScrollingViewBehavior_Layout;
			public static int[] SearchView;
			public static int[] Snackbar;
			public static int[] SnackbarLayout;
			public static int[] Spinner;
			public static int[] StateListDrawable;
			public static int[] StateListDrawableItem;
			public static int[] SwitchCompat;
			public static int[] TabItem;
			public static int[] TabLayout;
			public static int[] TextAppearance;
			public static int[] TextInputLayout;
			public static int[] ThemeEnforcement;
			public static int[] TitlePageIndicator;
			public static int[] Toolbar;
			public static int[] View;
			public static int[] ViewBackgroundHelper;
			public static int[] ViewPagerIndicator;
			public static int[] ViewStubCompat;
			/// <summary>
			/// The values are positions within the NumImageButton array, not resource ids:
			/// num_text_color sits at index 1 of the attributes obtained for that array. That array
			/// must hold at least four entries for NumImageButton_src (3) to be in range. No
			/// constant here names index 0.
			/// </summary>
			public const int NumImageButton_num_text_color = 1;
			public const int NumImageButton_num_to_show_bg = 2;
			public const int NumImageButton_src = 3;
		}
	}
}
