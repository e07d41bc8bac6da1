// Stand-in for the host framework: the namespaces that the project imports without taking a type from
// them. Compiled by the project's own build; declares no type and emits nothing.
namespace PX.SM { }
namespace PX.Objects.AR { }
namespace PX.Objects.EP { }
namespace PX.Objects.AP { }
namespace PX.Objects.GL { }
namespace PX.Objects.Common { }
namespace PX.Objects.SO { }
namespace PX.Objects.CM { }
namespace PX.Objects.CS { }
namespace PX.Objects.PM { }
