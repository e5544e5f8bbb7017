// Stand-in, part of the stand-in runtime in stubs/Mono.Android, not of the card library: the Java peer
// of a managed object that implements bound Java interfaces is a proxy whose calls go to .NET.
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ManagedPeer implements InvocationHandler {
	private final int id;

	private ManagedPeer(int id) {
		this.id = id;
	}

	public static Object create(int id, String interfaces) throws ClassNotFoundException {
		String[] names = interfaces.isEmpty() ? new String[0] : interfaces.split(" ");
		Class<?>[] types = new Class<?>[names.length];
		for (int i = 0; i < names.length; i++)
			types[i] = Class.forName(names[i].replace('/', '.'));
		return Proxy.newProxyInstance(ManagedPeer.class.getClassLoader(), types, new ManagedPeer(id));
	}

	public static int idOf(Object o) {
		return o != null && Proxy.isProxyClass(o.getClass()) && Proxy.getInvocationHandler(o) instanceof ManagedPeer peer ? peer.id : 0;
	}

	@Override
	public Object invoke(Object proxy, Method method, Object[] args) {
		StringBuilder signature = new StringBuilder("(");
		for (Class<?> type : method.getParameterTypes())
			signature.append(type.descriptorString());
		signature.append(')').append(method.getReturnType().descriptorString());
		return invoke(id, proxy, method.getName(), signature.toString(), args == null ? new Object[0] : args);
	}

	private static native Object invoke(int id, Object proxy, String name, String signature, Object[] args);
}
