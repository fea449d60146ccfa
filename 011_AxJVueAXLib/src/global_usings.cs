using global::System;
using global::AxJVueAXLib;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Windows.Forms;
using global::System.Security.Permissions;
