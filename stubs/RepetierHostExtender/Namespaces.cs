// Stand-in of the host's plugin API: namespaces the parts import that hold none of the types they call yet.
namespace RepetierHostExtender.info { static class Namespace { } }
namespace RepetierHostExtender.forms { static class Namespace { } }
namespace RepetierHostExtender.win { static class Namespace { } }
namespace RepetierHostExtender.objects { static class Namespace { } }
