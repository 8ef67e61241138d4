/* Stand-in for the Windows shell's ShellExecute (shell32.dll), which machines other than Windows
   lack. Mono loads it as libshell32.so. It opens nothing: it prints the verb and the file it was
   handed on one line, and returns a success value (greater than 32). */
#include <stdio.h>

void *ShellExecute(void *hwnd, const char *operation, const char *file, const char *parameters,
                   const char *directory, int showCommand)
{
    printf("%s %s\n", operation, file);
    fflush(stdout);
    return (void *)42;
}
