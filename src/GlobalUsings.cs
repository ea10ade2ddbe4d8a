// Types that the first commit's files reach without a using line of their own.
global using ConnectionHelper = CauHinhSerVer_version2.ConnectionHelper;
